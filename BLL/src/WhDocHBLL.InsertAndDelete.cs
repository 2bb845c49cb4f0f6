using System;
using System.Collections.Generic;
using System.Linq;
using DBAL;
using Models;

namespace BLL
{
	public partial class WhDocHBLL
	{
		/// <summary>
		/// Saves a stock document, its edit copy, item lines, surcharges and discounts, updates
		/// item prices for type 1 documents, and posts a two-line accounting entry. docHTypeId
		/// becomes the type of that entry.
		/// </summary>
		public DBChangesEnum InsertWhDocH(WhDocH whDocH, List<GoodModel> goodList, List<WhDocHInvoiceIncreaseModel> invoceIncrease, List<WhDocHInvoiceDecreaseModel> invoiceDecrease, byte docHTypeId)
		{
			DBChangesEnum dBChangesEnum;
			// Document numbers must be unique per Fix_WhDocType2_ID. A duplicate returns
			// RepeatCode before any transaction is opened, so nothing is written.
			if (this._unitOfWork.WhDocHRepository.Exist((WhDocH x) => x.DocNo == whDocH.DocNo && x.Fix_WhDocType2_ID == whDocH.Fix_WhDocType2_ID))
			{
				dBChangesEnum = DBChangesEnum.RepeatCode;
			}
			else
			{
				// Every failure path below rolls this transaction back, so the document, its edit
				// copy, the price changes and the accounting entry are kept or dropped together.
				this._unitOfWork.BeginTransaction();
				WhDocHEdited whDocHEdited = new WhDocHEdited
				{
					Branch_ID = whDocH.Branch_ID,
					ClientRowID = whDocH.ClientRowID,
					Coffer_ID = whDocH.Coffer_ID,
					Color = whDocH.Color,
					CustomerAddress = whDocH.CustomerAddress,
					DailyDocNo = whDocH.DailyDocNo,
					DefinedBySystem = whDocH.DefinedBySystem,
					DeliveryMan = whDocH.DeliveryMan,
					DeliveryType_ID = whDocH.DeliveryType_ID,
					DiscountPercent = whDocH.DiscountPercent,
					DiscountPrice = whDocH.DiscountPrice,
					DocNo = whDocH.DocNo,
					FDate = whDocH.FDate,
					FDateInsert = whDocH.FDateInsert,
					FDateSettlementDeadline = whDocH.FDateSettlementDeadline,
					FDateUpdate = whDocH.FDateUpdate,
					FinancialYear_ID = whDocH.FinancialYear_ID,
					Fix_DeliveryType = whDocH.Fix_DeliveryType,
					Fix_DiscountType = whDocH.Fix_DiscountType,
					Fix_DiscountType_ID = whDocH.Fix_DiscountType_ID,
					Fix_RecordStatusType_ID = whDocH.Fix_RecordStatusType_ID,
					Fix_WhDocType1_ID = whDocH.Fix_WhDocType1_ID,
					Fix_WhDocType2_ID = whDocH.Fix_WhDocType2_ID,
					FTimeInsert = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString()
				};
				whDocHEdited.FTimeUpdate = whDocH.FTimeUpdate;
				whDocHEdited.InsertedBy = new short?(Convert.ToInt16(whDocH.Good_ID));
				whDocHEdited.InsertServerDateTime = new DateTime?(this._unitOfWork.WhDocHRepository.GetServerDateTime());
				whDocHEdited.IsSettled = whDocH.IsSettled;
				whDocHEdited.IsSend = whDocH.IsSend;
				whDocHEdited.ManufactureDocH_ID = whDocH.ManufactureDocH_ID;
				whDocHEdited.MDate = whDocH.MDate;
				whDocHEdited.MDateSettlementDeadline = whDocH.MDateSettlementDeadline;
				whDocHEdited.OfficialBill = whDocH.OfficialBill;
				whDocHEdited.PayablePrice = whDocH.PayablePrice;
				whDocHEdited.Person_ID = whDocH.Person_ID;
				whDocHEdited.QuantityInUnitPrice = whDocH.QuantityInUnitPrice;
				whDocHEdited.ReferenceValue = whDocH.ReferenceValue;
				whDocHEdited.RowDesc = whDocH.RowDesc;
				whDocHEdited.RowUpdateVersion = whDocH.RowUpdateVersion;
				whDocHEdited.ShiftDocH_ID = whDocH.ShiftDocH_ID;
				whDocHEdited.Warehouse_ID = whDocH.Warehouse_ID;
				whDocHEdited.WarehouseComputationDocH_ID = whDocH.WarehouseComputationDocH_ID;
				whDocHEdited.TotalTaxPriceItems = whDocH.TotalTaxPriceItems;
				whDocHEdited.TotalPrice = whDocH.TotalPrice;
				whDocHEdited.TotalIncreasePrice = whDocH.TotalIncreasePrice;
				whDocHEdited.TotalDecreasePrice = whDocH.TotalDecreasePrice;
				whDocHEdited.TotalDiscountPriceItems = whDocH.TotalDiscountPriceItems;
				whDocHEdited.Times = whDocH.Times;
				whDocHEdited.TaxPrice = whDocH.TaxPrice;
				whDocHEdited.TaxPercent = whDocH.TaxPercent;
				whDocHEdited.Table_ID = whDocH.Table_ID;
				whDocHEdited.SettlePrice = whDocH.SettlePrice;
				whDocHEdited.SumPercentPrice = whDocH.SumPercentPrice;
				WhDocHEdited whDocHEdited2 = whDocHEdited;
				foreach (GoodModel current in goodList)
				{
					Good byId = this._unitOfWork.GoodRepository.GetById(current.ID);
					decimal? num;
					// On type 1 documents the line cost is the line total divided by its amount,
					// e.g. 1200 / 4 = 300. A zero or negative amount gives 0, and a null total
					// gives null. Other types copy the item's current CostOfGood.
					if (whDocH.Fix_WhDocType2_ID == 1)
					{
						decimal? num2;
						if (current.Amount > 0.0)
						{
							decimal? sumTotalPrice = current.SumTotalPrice;
							decimal valueOrDefault = new decimal(current.Amount);
							num2 = ((sumTotalPrice != null) ? new decimal?(sumTotalPrice.GetValueOrDefault() / valueOrDefault) : null);
						}
						else
						{
							num2 = new decimal?(default(decimal));
						}
						num = num2;
					}
					else
					{
						num = byId.CostOfGood;
					}
					long? num3 = current.ServiceProvider_ID;
					int num4 = 0;
					if ((num3.GetValueOrDefault() == (long)num4 && num3 != null))
					{
						current.ServiceProvider_ID = new int?(0);
					}
					// Each line is built twice, once on the document and once on the edit copy,
					// with the same field rules. Change both together or the two copies drift
					// apart.
					whDocH.WhDocD.Add(new WhDocD
					{
						FinancialYear_ID = whDocH.FinancialYear_ID,
						Good_ID = (int)current.ID,
						MeasureUnit_ID = (( (current.DefaultUnitID == new int?(0)) ? null : current.DefaultUnitID)),
						Main_MeasureUnit_ID = (( (current.MainUnitID == new int?(0)) ? null : current.MainUnitID)),
						Fix_DiscountType_ID = new byte?((current.DiscountPercent == 0.0) ? (byte)2 : (byte)1),
						CalculatedInputValue = (( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? (current.Amount * current.TransformRatio) : 0.0)),
						InputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? current.Amount : 0))),
						CalculatedOutputValue = (( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (current.Amount * current.TransformRatio) : 0.0)),
						OutputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? current.Amount : 0))),
						UnitPrice = current.UnitPrice.GetValueOrDefault(),
						TotalPrice = current.SumTotalPrice.GetValueOrDefault(),
						QuantityInUnitPrice = ((current.UnitPrice != null) ? new decimal?(new decimal(current.Amount) * current.UnitPrice.GetValueOrDefault()) : null),
						DiscountPercent = current.DiscountPercent,
						DiscountPrice = current.DiscountAmount,
						PurchaseUnitPrice = new decimal?(current.PurchasePrice),
						PurchaseTotalPrice = new decimal?((decimal)current.Amount * current.PurchasePrice),
						TaxPercent = current.TaxPercent,
						TaxPrice = current.TaxAmount,
						SaleUnitPrice = current.SellUnitPrice,
						RowDesc = current.Description,
						SerialNumber = current.Serial,
						Branch_ID = whDocH.Branch_ID,
						CostOfGood = num,
						PurchaseTotalPriceAverage = new decimal?(this._unitOfWork.GoodRepository.GetAveragePurchasePrice(byId.RowID)),
						Discount1Percent = new double?(current.Discount1Percent),
						Discount1Price = new decimal?(current.Discount1Price),
						Discount2Percent = new double?(current.Discount2Percent),
						Discount2Price = new decimal?(current.Discount2Price),
						ServiceProvider = current.ServiceProvider_ID
					});
					// This mirrors the WhDocD built above, field for field.
					whDocHEdited2.WhDocDEdited.Add(new WhDocDEdited
					{
						FinancialYear_ID = whDocH.FinancialYear_ID,
						Good_ID = (int)current.ID,
						MeasureUnit_ID = (( (current.DefaultUnitID == new int?(0)) ? null : current.DefaultUnitID)),
						Main_MeasureUnit_ID = (( (current.MainUnitID == new int?(0)) ? null : current.MainUnitID)),
						Fix_DiscountType_ID = new byte?((current.DiscountPercent == 0.0) ? (byte)2 : (byte)1),
						CalculatedInputValue = (( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? (current.Amount * current.TransformRatio) : 0.0)),
						InputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? current.Amount : 0))),
						CalculatedOutputValue = (( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (current.Amount * current.TransformRatio) : 0.0)),
						OutputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? current.Amount : 0))),
						UnitPrice = current.UnitPrice.GetValueOrDefault(),
						TotalPrice = current.SumTotalPrice.GetValueOrDefault(),
						QuantityInUnitPrice = ((current.UnitPrice != null) ? new decimal?(new decimal(current.Amount) * current.UnitPrice.GetValueOrDefault()) : null),
						DiscountPercent = current.DiscountPercent,
						DiscountPrice = current.DiscountAmount,
						PurchaseUnitPrice = new decimal?(current.PurchasePrice),
						PurchaseTotalPrice = new decimal?((decimal)current.Amount * current.PurchasePrice),
						TaxPercent = current.TaxPercent,
						TaxPrice = current.TaxAmount,
						SaleUnitPrice = current.SellUnitPrice,
						RowDesc = current.Description,
						SerialNumber = current.Serial,
						Branch_ID = whDocH.Branch_ID,
						CostOfGood = num,
						PurchaseTotalPriceAverage = new decimal?(this._unitOfWork.GoodRepository.GetAveragePurchasePrice(byId.RowID)),
						Discount1Percent = new double?(current.Discount1Percent),
						Discount1Price = new decimal?(current.Discount1Price),
						Discount2Percent = new double?(current.Discount2Percent),
						Discount2Price = new decimal?(current.Discount2Price),
						ServiceProvider = current.ServiceProvider_ID
					});
					// Item prices and margins are changed only for type 1 documents.
					if (whDocH.Fix_WhDocType2_ID == 1)
					{
						byId.CostOfGood = num;
						AppSettings appSettings = this._unitOfWork.AppSettingsRepository.GetAppSettings();
						if (appSettings != null)
						{
							int measureUnitID2 = current.DefaultUnitID.GetValueOrDefault();
							// These are later type 1 lines for the same item whose document MDate
							// is after this one. The purchase price changes only when there are
							// none, so a back-dated invoice never overwrites a price taken from a
							// newer one.
							IEnumerable<WhDocD> enumerable = this._unitOfWork.WhDocDRepository.Get((WhDocD x) => x.Good_ID == byId.RowID && x.WhDocH.MDate > whDocH.MDate && x.WhDocH.Fix_WhDocType2_ID == 1, null, "");
							double purchasePriceRate;
							if (appSettings.IsChangePurchasePriceWithInvoice == true && whDocH.Fix_WhDocType2_ID == 1 && enumerable.Count<WhDocD>() == 0)
							{
								decimal value = current.UnitPrice.Value;
								// Line-level amounts become a per-unit figure scaled by the
								// transform ratio. For example, a discount of 40 on amount 4 with
								// ratio 12 gives 40 / 4 * 12 = 120.
								decimal value2 = current.DiscountAmount.Value / (decimal)current.Amount * (decimal)current.TransformRatio;
								decimal num5 = current.Discount1Price / (decimal)current.Amount * (decimal)current.TransformRatio;
								decimal num6 = current.Discount2Price / (decimal)current.Amount * (decimal)current.TransformRatio;
								decimal value3 = current.TaxAmount.Value / (decimal)current.Amount * (decimal)current.TransformRatio;
								// Discounts are taken off, and tax added, only when the matching
								// setting is on. Otherwise the purchase price is the raw
								// UnitPrice.
								if (appSettings.IsChangePurchasePriceWithInvoice_IsConsiderDiscount == true)
								{
									value -= value2;
									value -= num5;
									value -= num6;
								}
								if (appSettings.IsChangePurchasePriceWithInvoice_IsConsiderTax == true)
								{
									value += value3;
								}
								// Only type 1 items get a new purchase price. For the main unit a
								// history row is written and the item's price changes. For any
								// other unit only that unit's GoodMeasureUnit price changes, with
								// no history row.
								if (byId.Fix_GoodType_ID == 1)
								{
									if (byId.Main_MeasureUnit_ID == measureUnitID2)
									{
										this._unitOfWork.GoodPurchasePriceChangesRepository.Insert(new GoodPurchasePriceChanges
										{
											GoodID = byId.RowID,
											OldPrice = new decimal?(byId.PurchasePrice),
											NewPrice = new decimal?(value),
											FDate = Tools.ToShamsi(DateTime.Now),
											MDate = new DateTime?(DateTime.Now),
											InsertTime = DateTime.Now.ToString("HH:mm"),
											UserID = ((whDocH.InsertedBy != null) ? new int?((int)whDocH.InsertedBy.GetValueOrDefault()) : null),
											BranchID = whDocH.Branch_ID
										});
										byId.PurchasePrice = value;
									}
									else
									{
										// The unit row is chosen by the line's DefaultUnitID, with
										// 0 used when that is null.
										int goodMeasureUnitID = byId.GoodMeasureUnit.FirstOrDefault((GoodMeasureUnit x) => x.MeasureUnit_ID == measureUnitID2).RowID;
										GoodMeasureUnit byId2 = this._unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnitID);
										byId2.PurchasePrice = value;
									}
								}
							}
							// The sale price changes only when the line has a non-zero sell price.
							// For the main unit a ChangePrice row is written only when the price
							// actually differs, but the price is assigned either way.
							if (appSettings.IsChangeSalePriceWithInvoice == true && current.SellUnitPrice.HasValue && current.SellUnitPrice.GetValueOrDefault() != default(decimal) && whDocH.Fix_WhDocType2_ID == 1)
							{
								decimal? sellUnitPrice = current.SellUnitPrice;
								decimal value4 = sellUnitPrice.GetValueOrDefault();
								if (byId.Main_MeasureUnit_ID == measureUnitID2)
								{
									if (sellUnitPrice != byId.SalePrice)
									{
										this._unitOfWork.ChangePriceRepository.Insert(new ChangePrice
										{
											Bramch_id = byId.Branch_ID,
											Fdate = Tools.ToShamsi(DateTime.Now),
											Good_id = new long?((long)byId.RowID),
											types = new byte?(1),
											User_id = ((whDocH.InsertedBy != null) ? new int?((int)whDocH.InsertedBy.GetValueOrDefault()) : null),
											oldprice = new decimal?(byId.SalePrice),
											newprice = current.SellUnitPrice,
											Mdate = new DateTime?(DateTime.Now),
											Inserttime = new TimeSpan?(DateTime.Now.TimeOfDay)
										});
									}
									byId.SalePrice = value4;
								}
								else
								{
									// For a non-main unit the sale price is set on that unit row,
									// and no ChangePrice row is written.
									int goodMeasureUnitID2 = byId.GoodMeasureUnit.FirstOrDefault((GoodMeasureUnit x) => x.MeasureUnit_ID == measureUnitID2).RowID;
									GoodMeasureUnit byId3 = this._unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnitID2);
									byId3.SalePrice = value4;
								}
							}
							// The margin is the percent of SalePrice over PurchasePrice, rounded
							// to 2 places. For example, sale 130 and purchase 100 give 30. A
							// purchase price of zero or less gives 0. It always uses the item's
							// main-unit prices, even when only a unit row was changed above.
							purchasePriceRate = ((byId.PurchasePrice > decimal.Zero) ? ((double)((byId.SalePrice - byId.PurchasePrice) / byId.PurchasePrice) * 100.0) : 0.0);
							byId.InterestRate = new double?(Math.Round(purchasePriceRate, 2));
						}
					}
				}
				// Each surcharge row gets a fresh GUID.
				foreach (WhDocHInvoiceIncreaseModel current2 in invoceIncrease)
				{
					whDocH.WhDocHInvoiceIncrease.Add(new WhDocHInvoiceIncrease
					{
						InvoiceIncrease_ID = current2.InvoiceIncreaseID,
						Fix_PercentOrPrice_ID = current2.PercentOrPriceID,
						IncreasePercent = current2.IncreasePercent,
						IncreasePrice = current2.IncreasePrice,
						RowDesc = current2.Description,
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid())
					});
				}
				// Each discount row gets a fresh GUID.
				foreach (WhDocHInvoiceDecreaseModel current3 in invoiceDecrease)
				{
					whDocH.WhDocHInvoiceDecrease.Add(new WhDocHInvoiceDecrease
					{
						InvoiceDecrease_ID = current3.InvoiceDecreaseID,
						Fix_PercentOrPrice_ID = current3.PercentOrPriceID,
						DecreasePercent = current3.DecreasePercent,
						DecreasePrice = current3.DecreasePrice,
						RowDesc = current3.Description,
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid())
					});
				}
				// The daily number is counted per document type and taken just before insert, so
				// it does not depend on the number sent in.
				whDocH.DailyDocNo = new long?(this._unitOfWork.WhDocHRepository.GetDailyDocNo(whDocH.Fix_WhDocType2_ID));
				this._unitOfWork.WhDocHRepository.Insert(whDocH);
				this._unitOfWork.WhDocHEditedRepository.Insert(whDocHEdited2);
				// The first save must succeed before the entry is built, because RelateRowID needs
				// the RowID it produces.
				if (this._unitOfWork.Save())
				{
					Fix_WhDocType2 byId4 = this._unitOfWork.FixWhDocType2Repository.GetById(whDocH.Fix_WhDocType2_ID);
					// The entry header points back to the stock document through RelateRowID. Its
					// description joins the type's RowName and the document number.
					DocH docH = new DocH
					{
						Fix_DocHType_ID = docHTypeId,
						FinancialYear_ID = whDocH.FinancialYear_ID,
						RelateRowID = new long?((long)whDocH.RowID),
						Branch_ID = whDocH.Branch_ID,
						FDate = whDocH.FDate,
						MDate = whDocH.MDate,
						RowDesc = string.Format("{0} شماره {1}", byId4.RowName, whDocH.DocNo),
						UniqueIdentifierValue = new Guid?(Guid.NewGuid())
					};
					// Both lines carry PayablePrice, one as debit and one as credit, so the entry
					// always balances. PayablePrice must have a value, since .Value is read here.
					// For types 21 and 22 the person sits on this debit line with Fix_Acc1_ID 3.
					// For every other type the person moves to the credit line.
					docH.DocD.Add(new DocD
					{
						Fix_Acc1_ID = ((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)3 : (byte)1),
						Fix_Acc2Type_ID = new byte?(((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)1 : (byte)0)),
						Acc2RowID = ((( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? whDocH.Person_ID : null) != null) ? new long?((long)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? whDocH.Person_ID : null)).GetValueOrDefault()) : null),
						BedPrice = whDocH.PayablePrice.Value,
						BesPrice = decimal.Zero,
						RowDesc = string.Format("{0} شماره {1}", byId4.RowName, whDocH.DocNo),
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid()),
						DocRowDesc = whDocH.RowDesc
					});
					// This is the opposite side of the line above. The Fix_Acc1_ID values and the
					// person reference are swapped according to the same type 21/22 test.
					docH.DocD.Add(new DocD
					{
						Fix_Acc1_ID = ((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)2 : (byte)3),
						Fix_Acc2Type_ID = new byte?(((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)0 : (byte)1)),
						Acc2RowID = ((( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? null : whDocH.Person_ID) != null) ? new long?((long)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? null : whDocH.Person_ID)).GetValueOrDefault()) : null),
						BedPrice = decimal.Zero,
						BesPrice = whDocH.PayablePrice.Value,
						RowDesc = string.Format("{0} شماره {1}", byId4.RowName, whDocH.DocNo),
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid()),
						DocRowDesc = whDocH.RowDesc
					});
					this._unitOfWork.DocHRepository.Insert(docH);
					// A failed second save rolls back the stock document too, even though it was
					// already saved once inside this transaction.
					if (this._unitOfWork.Save())
					{
						this._unitOfWork.TransactionCommit();
						dBChangesEnum = DBChangesEnum.Success;
					}
					else
					{
						this._unitOfWork.TransactionRollBack();
						dBChangesEnum = DBChangesEnum.Error;
					}
				}
				else
				{
					this._unitOfWork.TransactionRollBack();
					dBChangesEnum = DBChangesEnum.Error;
				}
			}
			return dBChangesEnum;
		}
		/// <summary>
		/// Deletes the item lines and then the header in a single save. No transaction is opened
		/// here, and only WhDocD and WhDocH rows are removed.
		/// </summary>
		public DBChangesEnum DeleteWhDocH(WhDocH whDocH)
		{
			// Lines are loaded by the header's RowID, so whDocH must already carry its saved
			// RowID.
			IEnumerable<WhDocD> byWhDoHId = this._unitOfWork.WhDocDRepository.GetByWhDoHId(whDocH.RowID);
			this._unitOfWork.WhDocDRepository.DeleteRange(byWhDoHId);
			this._unitOfWork.WhDocHRepository.Delete(whDocH);
			if (this._unitOfWork.Save())
			{
				return DBChangesEnum.Success;
			}
			return DBChangesEnum.Error;
		}
	}
}
