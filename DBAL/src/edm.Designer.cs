namespace DBAL {
    using System;
    using System.Collections.Generic;
    
    public class Fix_Acc2Type {

        public Fix_Acc2Type() {
            this.DocD = new System.Collections.Generic.HashSet<DocD>();
            this.DocDSum = new System.Collections.Generic.HashSet<DocDSum>();
            this.Fix_Acc3 = new System.Collections.Generic.HashSet<Fix_Acc3>();
        }
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowCode { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public bool DefinedBySystem { get; set; }
        public Nullable<byte> Fix_Acc1_ID { get; set; }
        public virtual ICollection<DocD> DocD { get; set; }
        public virtual ICollection<DocDSum> DocDSum { get; set; }
        public virtual Fix_Acc1 Fix_Acc1 { get; set; }
        public virtual ICollection<Fix_Acc3> Fix_Acc3 { get; set; }
    }
    
    public class Fix_Acc3  {

    	public int	RowID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public byte	Fix_Acc2TypeID	{ get; set; }
    	public string	RowDesc	{ get; set; }
    	public Nullable<System.Guid>	UniqueIdentifierValue	{ get; set; }
    	public string	RowCode	{ get; set; }
    	public Nullable<int>	RowLevel	{ get; set; }
    	public Nullable<int>	FatherID	{ get; set; }
    	public string	FullName	{ get; set; }
    	public string	FullCode	{ get; set; }

    public virtual Fix_Acc2Type	Fix_Acc2Type	{ get; set; }
    }
    
    public class Fix_AppObject {

        public Fix_AppObject() {
            this.RolesFix_AppObject = new System.Collections.Generic.HashSet<RolesFix_AppObject>();
        }
    	public short	RowID	{ get; set; }
    	public byte	Fix_AppObjectType_ID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public string	RowDesc	{ get; set; }
    	public Nullable<System.Guid>	UniqueIdentifierValue	{ get; set; }

    public virtual Fix_AppObjectType	Fix_AppObjectType	{ get; set; }
        public virtual ICollection<RolesFix_AppObject> RolesFix_AppObject { get; set; }
    }
    
    public class Fix_AppObjectType {

        public Fix_AppObjectType() {
            this.Fix_AppObject = new System.Collections.Generic.HashSet<Fix_AppObject>();
        }
    	public byte	RowID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public string	RowDesc	{ get; set; }
    	public Nullable<System.Guid>	UniqueIdentifierValue	{ get; set; }

        public virtual ICollection<Fix_AppObject> Fix_AppObject { get; set; }
    }
    
    public class Fix_CashType {

        public Fix_CashType() {
            this.WhDocHCashPayment = new System.Collections.Generic.HashSet<WhDocHCashPayment>();
        }
    	public short	RowID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public string	RowDesc	{ get; set; }

        public virtual ICollection<WhDocHCashPayment> WhDocHCashPayment { get; set; }
    }
    
    public class Fix_ChequePayStatus {

        public Fix_ChequePayStatus() {
            this.ChequePayD = new System.Collections.Generic.HashSet<ChequePayD>();
            this.ChequePayH = new System.Collections.Generic.HashSet<ChequePayH>();
        }
    	public byte	RowID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public string	RowDesc	{ get; set; }
    	public Nullable<System.Guid>	UniqueIdentifierValue	{ get; set; }

        public virtual ICollection<ChequePayD> ChequePayD { get; set; }
        public virtual ICollection<ChequePayH> ChequePayH { get; set; }
    }
    
    public class Fix_DiscountType  {

        public Fix_DiscountType() {
            this.EhDocD = new System.Collections.Generic.HashSet<EhDocD>();
            this.OrderD = new System.Collections.Generic.HashSet<OrderD>();
            this.OrderH = new System.Collections.Generic.HashSet<OrderH>();
            this.ProformaD = new System.Collections.Generic.HashSet<ProformaD>();
            this.ProformaH = new System.Collections.Generic.HashSet<ProformaH>();
            this.WhDocDEdited = new System.Collections.Generic.HashSet<WhDocDEdited>();
            this.WhDocHEdited = new System.Collections.Generic.HashSet<WhDocHEdited>();
            this.WhDocH = new System.Collections.Generic.HashSet<WhDocH>();
            this.WhDocD = new System.Collections.Generic.HashSet<WhDocD>();
        }
    	public byte	RowID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public string	RowDesc	{ get; set; }
    	public Nullable<System.Guid>	UniqueIdentifierValue	{ get; set; }

        public virtual ICollection<EhDocD> EhDocD { get; set; }
        public virtual ICollection<OrderD> OrderD { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
        public virtual ICollection<ProformaD> ProformaD { get; set; }
        public virtual ICollection<ProformaH> ProformaH { get; set; }
        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
        public virtual ICollection<WhDocD> WhDocD { get; set; }
    }
    
    public class Fix_PaymentType {

        public Fix_PaymentType()
        {
            this.LoanPayment = new System.Collections.Generic.HashSet<LoanPayment>();
        }
    	public byte	RowID	{ get; set; }
    	public string	RowName	{ get; set; }
    	public string	RowDesc	{ get; set; }
    	public Nullable<System.Guid>	UniqueIdentifierValue	{ get; set; }

       public virtual ICollection<LoanPayment> LoanPayment { get; set; }

    }
    
    public class Fix_RecordStatusType {

        public Fix_RecordStatusType() {
            this.ChequePayH = new System.Collections.Generic.HashSet<ChequePayH>();
            this.ChequeRecH = new System.Collections.Generic.HashSet<ChequeRecH>();
            this.Loan = new System.Collections.Generic.HashSet<Loan>();
            this.ManufactureDocH = new System.Collections.Generic.HashSet<ManufactureDocH>();
            this.OrderH = new System.Collections.Generic.HashSet<OrderH>();
            this.ProformaH = new System.Collections.Generic.HashSet<ProformaH>();
            this.ShiftDocH = new System.Collections.Generic.HashSet<ShiftDocH>();
            this.SimpleDoc = new System.Collections.Generic.HashSet<SimpleDoc>();
            this.WarehouseComputationDocH = new System.Collections.Generic.HashSet<WarehouseComputationDocH>();
            this.WhDocHEdited = new System.Collections.Generic.HashSet<WhDocHEdited>();
            this.WhDocH = new System.Collections.Generic.HashSet<WhDocH>();
        }
     public byte RowID { get; set; }
     public string RowName { get; set; }
     public string RowDesc { get; set; }
     public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public virtual ICollection<ChequePayH> ChequePayH { get; set; }
        public virtual ICollection<ChequeRecH> ChequeRecH { get; set; }
        public virtual ICollection<Loan> Loan { get; set; }
        public virtual ICollection<ManufactureDocH> ManufactureDocH { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
        public virtual ICollection<ProformaH> ProformaH { get; set; }
        public virtual ICollection<ShiftDocH> ShiftDocH { get; set; }
        public virtual ICollection<SimpleDoc> SimpleDoc { get; set; }
        public virtual ICollection<WarehouseComputationDocH> WarehouseComputationDocH { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
