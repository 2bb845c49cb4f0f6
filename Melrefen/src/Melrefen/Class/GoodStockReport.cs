/*
 * XPO persistent object that stores a product name under an integer ID. It can be bound to a given
 * session or, through the parameterless constructor, to the default one.
 */
using DevExpress.Xpo;
using System;

namespace Melrefen.Class
{
    public class GoodStockReport : XPBaseObject
    {
        private Int32 fID;
        /// <summary>
        /// Key(true) lets XPO generate the ID when the object is first saved.
        /// </summary>
        [Key(true)]
        public Int32 ID
        {
            get { return fID; }
            set { SetPropertyValue<Int32>("ID", ref fID, value); }
        }

        private string fProductName;
        public string ProductName
        {
            get { return fProductName; }
            set { SetPropertyValue<string>("ProductName", ref fProductName, value); }
        }
        
        public GoodStockReport(Session session) : base(session) { }
        public GoodStockReport() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        
    }
}
