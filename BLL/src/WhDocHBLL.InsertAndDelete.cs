/*
 * Records a new WhDocH together with its WhDocD lines, its increase and decrease rows, a
 * WhDocHEdited snapshot that mirrors every line, and a linked two-row DocH accounting document,
 * and it deletes a header with its lines. InsertWhDocH works in stages inside one unit-of-work
 * transaction. It rejects a repeated DocNo for the same Fix_WhDocType2_ID, builds the snapshot and
 * the lines, and for type 1 updates the Good rows. It then saves the header so its RowID exists,
 * builds the DocH that points back through RelateRowID, and saves again before committing. Any
 * failed Save rolls back and returns Error.
 */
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
		/// Returns RepeatCode, Success or Error. The goodList, invoceIncrease and invoiceDecrease
		/// lists are all enumerated, so none of them may be null. Good rows loaded here are changed
		/// in place and are persisted by the same Save calls that write the document.
		/// </summary>
		public DBChangesEnum InsertWhDocH(WhDocH whDocH, List<GoodModel> goodList, List<WhDocHInvoiceIncreaseModel> invoceIncrease, List<WhDocHInvoiceDecreaseModel> invoiceDecrease, byte docHTypeId)
		{
			DBChangesEnum dBChangesEnum;
			// The duplicate check runs before BeginTransaction, so a RepeatCode result leaves no
			// transaction open and writes nothing.
			if (this._unitOfWork.WhDocHRepository.Exist((WhDocH x) => x.DocNo == whDocH.DocNo && x.Fix_WhDocType2_ID == whDocH.Fix_WhDocType2_ID))
			{
				dBChangesEnum = DBChangesEnum.RepeatCode;
			}
			else
			{
				this._unitOfWork.BeginTransaction();
				// The snapshot copies the header as the caller sent it. FTimeInsert is the local
				// hour and minute without zero padding, so 09:05 becomes "9:5".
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
				// InsertServerDateTime comes from the repository's server clock, not from the
				// local DateTime.Now used for FTimeInsert.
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
				foreach (GoodModel goodModel in goodList)
				{
					// The Good is loaded for each line. It supplies CostOfGood for documents that
					// are not type 1 and the RowID for the average purchase price, and type 1
					// documents also change it.
					Good good = this._unitOfWork.GoodRepository.GetById(goodModel.ID);
					decimal? costOfGood;
					// For type 1, the cost is taken from the line itself as SumTotalPrice divided
					// by Amount. For example, 1200 / 4 = 300. An Amount of zero or less gives 0
					// rather than a division by zero, and a null SumTotalPrice stays null. Other
					// types reuse the good's stored CostOfGood.
					if (whDocH.Fix_WhDocType2_ID == 1)
					{
						decimal? lineCostOfGood;
						if (goodModel.Amount > 0.0)
						{
							decimal? sumTotalPrice = goodModel.SumTotalPrice;
							decimal amount = new decimal(goodModel.Amount);
							lineCostOfGood = ((sumTotalPrice != null) ? new decimal?(sumTotalPrice.GetValueOrDefault() / amount) : null);
						}
						else
						{
							lineCostOfGood = new decimal?(default(decimal));
						}
						costOfGood = lineCostOfGood;
					}
					else
					{
						costOfGood = good.CostOfGood;
					}
					long? serviceProviderId = goodModel.ServiceProvider_ID;
					if ((serviceProviderId.GetValueOrDefault() == 0 && serviceProviderId != null))
					{
						goodModel.ServiceProvider_ID = new int?(0);
					}
					// The line is added to the header's collection, so it is inserted with the
					// header. A unit id of 0 becomes null. Fix_DiscountType_ID is 2 when
					// DiscountPercent is 0 and 1 otherwise. Input quantities are filled only for
					// types 1 and 2, and output quantities only for types 21 and 22, so every
					// other type gets zeros. For example, Amount 3 with TransformRatio 12 gives a
					// CalculatedInputValue of 36 and an InputValue of 3. QuantityInUnitPrice is
					// null when UnitPrice is null.
					whDocH.WhDocD.Add(new WhDocD
					{
						FinancialYear_ID = whDocH.FinancialYear_ID,
						Good_ID = (int)goodModel.ID,
						MeasureUnit_ID = (( (goodModel.DefaultUnitID == new int?(0)) ? null : goodModel.DefaultUnitID)),
						Main_MeasureUnit_ID = (( (goodModel.MainUnitID == new int?(0)) ? null : goodModel.MainUnitID)),
						Fix_DiscountType_ID = new byte?((goodModel.DiscountPercent == 0.0) ? (byte)2 : (byte)1),
						CalculatedInputValue = (( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? (goodModel.Amount * goodModel.TransformRatio) : 0.0)),
						InputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? goodModel.Amount : 0))),
						CalculatedOutputValue = (( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (goodModel.Amount * goodModel.TransformRatio) : 0.0)),
						OutputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? goodModel.Amount : 0))),
						UnitPrice = goodModel.UnitPrice.GetValueOrDefault(),
						TotalPrice = goodModel.SumTotalPrice.GetValueOrDefault(),
						QuantityInUnitPrice = ((goodModel.UnitPrice != null) ? new decimal?(new decimal(goodModel.Amount) * goodModel.UnitPrice.GetValueOrDefault()) : null),
						DiscountPercent = goodModel.DiscountPercent,
						DiscountPrice = goodModel.DiscountAmount,
						PurchaseUnitPrice = new decimal?(goodModel.PurchasePrice),
						PurchaseTotalPrice = new decimal?((decimal)goodModel.Amount * goodModel.PurchasePrice),
						TaxPercent = goodModel.TaxPercent,
						TaxPrice = goodModel.TaxAmount,
						SaleUnitPrice = goodModel.SellUnitPrice,
						RowDesc = goodModel.Description,
						SerialNumber = goodModel.Serial,
						Branch_ID = whDocH.Branch_ID,
						CostOfGood = costOfGood,
						PurchaseTotalPriceAverage = new decimal?(this._unitOfWork.GoodRepository.GetAveragePurchasePrice(good.RowID)),
						Discount1Percent = new double?(goodModel.Discount1Percent),
						Discount1Price = new decimal?(goodModel.Discount1Price),
						Discount2Percent = new double?(goodModel.Discount2Percent),
						Discount2Price = new decimal?(goodModel.Discount2Price),
						ServiceProvider = goodModel.ServiceProvider_ID
					});
					// The same values are written a second time into the snapshot line. A field
					// changed in one initializer must be changed in the other too, or the snapshot
					// will drift from the stored line.
					whDocHEdited.WhDocDEdited.Add(new WhDocDEdited
					{
						FinancialYear_ID = whDocH.FinancialYear_ID,
						Good_ID = (int)goodModel.ID,
						MeasureUnit_ID = (( (goodModel.DefaultUnitID == new int?(0)) ? null : goodModel.DefaultUnitID)),
						Main_MeasureUnit_ID = (( (goodModel.MainUnitID == new int?(0)) ? null : goodModel.MainUnitID)),
						Fix_DiscountType_ID = new byte?((goodModel.DiscountPercent == 0.0) ? (byte)2 : (byte)1),
						CalculatedInputValue = (( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? (goodModel.Amount * goodModel.TransformRatio) : 0.0)),
						InputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ? goodModel.Amount : 0))),
						CalculatedOutputValue = (( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (goodModel.Amount * goodModel.TransformRatio) : 0.0)),
						OutputValue = ((double)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? goodModel.Amount : 0))),
						UnitPrice = goodModel.UnitPrice.GetValueOrDefault(),
						TotalPrice = goodModel.SumTotalPrice.GetValueOrDefault(),
						QuantityInUnitPrice = ((goodModel.UnitPrice != null) ? new decimal?(new decimal(goodModel.Amount) * goodModel.UnitPrice.GetValueOrDefault()) : null),
						DiscountPercent = goodModel.DiscountPercent,
						DiscountPrice = goodModel.DiscountAmount,
						PurchaseUnitPrice = new decimal?(goodModel.PurchasePrice),
						PurchaseTotalPrice = new decimal?((decimal)goodModel.Amount * goodModel.PurchasePrice),
						TaxPercent = goodModel.TaxPercent,
						TaxPrice = goodModel.TaxAmount,
						SaleUnitPrice = goodModel.SellUnitPrice,
						RowDesc = goodModel.Description,
						SerialNumber = goodModel.Serial,
						Branch_ID = whDocH.Branch_ID,
						CostOfGood = costOfGood,
						PurchaseTotalPriceAverage = new decimal?(this._unitOfWork.GoodRepository.GetAveragePurchasePrice(good.RowID)),
						Discount1Percent = new double?(goodModel.Discount1Percent),
						Discount1Price = new decimal?(goodModel.Discount1Price),
						Discount2Percent = new double?(goodModel.Discount2Percent),
						Discount2Price = new decimal?(goodModel.Discount2Price),
						ServiceProvider = goodModel.ServiceProvider_ID
					});
					// Only type 1 documents change the Good. CostOfGood is overwritten even when
					// app settings are missing.
					if (whDocH.Fix_WhDocType2_ID == 1)
					{
						good.CostOfGood = costOfGood;
						// Settings are read once per line. When they are null, this line changes
						// no prices and no InterestRate.
						AppSettings appSettings = this._unitOfWork.AppSettingsRepository.GetAppSettings();
						if (appSettings != null)
						{
							int lineMeasureUnitId = goodModel.DefaultUnitID.GetValueOrDefault();
							// Finds stored type 1 lines for the same good whose header MDate is
							// strictly later than this document's date. The current document is
							// not saved yet, so its own lines are not in this result.
							IEnumerable<WhDocD> laterPurchaseLines = this._unitOfWork.WhDocDRepository.Get((WhDocD x) => x.Good_ID == good.RowID && x.WhDocH.MDate > whDocH.MDate && x.WhDocH.Fix_WhDocType2_ID == 1, null, "");
							double purchasePriceRate;
							// The purchase price changes only when the setting is on and no later
							// purchase exists, so a back-dated invoice cannot replace a price set
							// by a newer one.
							if (appSettings.IsChangePurchasePriceWithInvoice == true && whDocH.Fix_WhDocType2_ID == 1 && laterPurchaseLines.Count<WhDocD>() == 0)
							{
								// UnitPrice, DiscountAmount and TaxAmount must have values and
								// Amount must be non-zero here. Otherwise the .Value reads or the
								// decimal division throw.
								decimal purchasePrice = goodModel.UnitPrice.Value;
								// Each amount is divided by Amount and multiplied by
								// TransformRatio. For example, a discount of 60 on Amount 3 with
								// ratio 12 gives 60 / 3 × 12 = 240.
								decimal discountPerUnit = goodModel.DiscountAmount.Value / (decimal)goodModel.Amount * (decimal)goodModel.TransformRatio;
								decimal discount1PerUnit = goodModel.Discount1Price / (decimal)goodModel.Amount * (decimal)goodModel.TransformRatio;
								decimal discount2PerUnit = goodModel.Discount2Price / (decimal)goodModel.Amount * (decimal)goodModel.TransformRatio;
								decimal taxPerUnit = goodModel.TaxAmount.Value / (decimal)goodModel.Amount * (decimal)goodModel.TransformRatio;
								// Starting from a UnitPrice of 1000, a per-unit discount of 240
								// and a tax of 90 give 1000 − 240 + 90 = 850 when both settings
								// are on.
								if (appSettings.IsChangePurchasePriceWithInvoice_IsConsiderDiscount == true)
								{
									purchasePrice -= discountPerUnit;
									purchasePrice -= discount1PerUnit;
									purchasePrice -= discount2PerUnit;
								}
								if (appSettings.IsChangePurchasePriceWithInvoice_IsConsiderTax == true)
								{
									purchasePrice += taxPerUnit;
								}
								// Only goods with Fix_GoodType_ID 1 get a new purchase price. The
								// price goes to the Good itself when the line uses its main unit,
								// and to the matching GoodMeasureUnit otherwise.
								if (good.Fix_GoodType_ID == 1)
								{
									if (good.Main_MeasureUnit_ID == lineMeasureUnitId)
									{
										// A history row keeps the old and new main-unit purchase
										// price. Its InsertTime is formatted "HH:mm", which is
										// zero-padded 24-hour time.
										this._unitOfWork.GoodPurchasePriceChangesRepository.Insert(new GoodPurchasePriceChanges
										{
											GoodID = good.RowID,
											OldPrice = new decimal?(good.PurchasePrice),
											NewPrice = new decimal?(purchasePrice),
											FDate = Tools.ToShamsi(DateTime.Now),
											MDate = new DateTime?(DateTime.Now),
											InsertTime = DateTime.Now.ToString("HH:mm"),
											UserID = ((whDocH.InsertedBy != null) ? new int?((int)whDocH.InsertedBy.GetValueOrDefault()) : null),
											BranchID = whDocH.Branch_ID
										});
										good.PurchasePrice = purchasePrice;
									}
									else
									{
										// FirstOrDefault(...).RowID needs the good to have a
										// GoodMeasureUnit for the line's unit, because a missing
										// one makes the RowID read fail.
										int goodMeasureUnitID = good.GoodMeasureUnit.FirstOrDefault((GoodMeasureUnit x) => x.MeasureUnit_ID == lineMeasureUnitId).RowID;
										GoodMeasureUnit goodMeasureUnit = this._unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnitID);
										goodMeasureUnit.PurchasePrice = purchasePrice;
									}
								}
							}
							// The sale price changes only when the setting is on and SellUnitPrice
							// is present and non-zero, so a blank sale price never wipes the
							// stored one.
							if (appSettings.IsChangeSalePriceWithInvoice == true && goodModel.SellUnitPrice.HasValue && goodModel.SellUnitPrice.GetValueOrDefault() != default(decimal) && whDocH.Fix_WhDocType2_ID == 1)
							{
								decimal? sellUnitPrice = goodModel.SellUnitPrice;
								decimal salePrice = sellUnitPrice.GetValueOrDefault();
								if (good.Main_MeasureUnit_ID == lineMeasureUnitId)
								{
									// A ChangePrice history row is written only when the new
									// main-unit price differs from the current SalePrice. The
									// assignment below runs in both cases.
									if (sellUnitPrice != good.SalePrice)
									{
										this._unitOfWork.ChangePriceRepository.Insert(new ChangePrice
										{
											Bramch_id = good.Branch_ID,
											Fdate = Tools.ToShamsi(DateTime.Now),
											Good_id = new long?((long)good.RowID),
											types = new byte?(1),
											User_id = ((whDocH.InsertedBy != null) ? new int?((int)whDocH.InsertedBy.GetValueOrDefault()) : null),
											oldprice = new decimal?(good.SalePrice),
											newprice = goodModel.SellUnitPrice,
											Mdate = new DateTime?(DateTime.Now),
											Inserttime = new TimeSpan?(DateTime.Now.TimeOfDay)
										});
									}
									good.SalePrice = salePrice;
								}
								else
								{
									int goodMeasureUnitID = good.GoodMeasureUnit.FirstOrDefault((GoodMeasureUnit x) => x.MeasureUnit_ID == lineMeasureUnitId).RowID;
									GoodMeasureUnit goodMeasureUnit = this._unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnitID);
									goodMeasureUnit.SalePrice = salePrice;
								}
							}
							// InterestRate is derived from the Good's main-unit prices. For
							// example, purchase 850 and sale 1000 give (150 / 850) × 100 = 17.647,
							// which is stored as 17.65. A purchase price of zero or less yields 0
							// instead of dividing.
							purchasePriceRate = ((good.PurchasePrice > decimal.Zero) ? ((double)((good.SalePrice - good.PurchasePrice) / good.PurchasePrice) * 100.0) : 0.0);
							good.InterestRate = new double?(Math.Round(purchasePriceRate, 2));
						}
					}
				}
				// Each increase and decrease row gets a new Guid and the header's Branch_ID. The
				// rows are saved through the header's collections.
				foreach (WhDocHInvoiceIncreaseModel increaseModel in invoceIncrease)
				{
					whDocH.WhDocHInvoiceIncrease.Add(new WhDocHInvoiceIncrease
					{
						InvoiceIncrease_ID = increaseModel.InvoiceIncreaseID,
						Fix_PercentOrPrice_ID = increaseModel.PercentOrPriceID,
						IncreasePercent = increaseModel.IncreasePercent,
						IncreasePrice = increaseModel.IncreasePrice,
						RowDesc = increaseModel.Description,
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid())
					});
				}
				foreach (WhDocHInvoiceDecreaseModel decreaseModel in invoiceDecrease)
				{
					whDocH.WhDocHInvoiceDecrease.Add(new WhDocHInvoiceDecrease
					{
						InvoiceDecrease_ID = decreaseModel.InvoiceDecreaseID,
						Fix_PercentOrPrice_ID = decreaseModel.PercentOrPriceID,
						DecreasePercent = decreaseModel.DecreasePercent,
						DecreasePrice = decreaseModel.DecreasePrice,
						RowDesc = decreaseModel.Description,
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid())
					});
				}
				// DailyDocNo is fetched per document type just before the insert. The snapshot
				// built earlier keeps the value the caller supplied.
				whDocH.DailyDocNo = new long?(this._unitOfWork.WhDocHRepository.GetDailyDocNo(whDocH.Fix_WhDocType2_ID));
				// The header (with its lines) and the snapshot are saved first, because the DocH
				// below needs the RowID that this Save assigns.
				this._unitOfWork.WhDocHRepository.Insert(whDocH);
				this._unitOfWork.WhDocHEditedRepository.Insert(whDocHEdited);
				if (this._unitOfWork.Save())
				{
					Fix_WhDocType2 whDocType2 = this._unitOfWork.FixWhDocType2Repository.GetById(whDocH.Fix_WhDocType2_ID);
					// The accounting header uses the caller's docHTypeId. RelateRowID ties it to
					// this document, which is how UpdateWhDocH finds it again.
					DocH docH = new DocH
					{
						Fix_DocHType_ID = docHTypeId,
						FinancialYear_ID = whDocH.FinancialYear_ID,
						RelateRowID = new long?((long)whDocH.RowID),
						Branch_ID = whDocH.Branch_ID,
						FDate = whDocH.FDate,
						MDate = whDocH.MDate,
						RowDesc = string.Format("{0} شماره {1}", whDocType2.RowName, whDocH.DocNo),
						UniqueIdentifierValue = new Guid?(Guid.NewGuid())
					};
					// The two rows carry PayablePrice in opposite columns: the first row in
					// BedPrice and the second in BesPrice. For types 21 and 22, the first row is
					// Acc1 3 with Person_ID and the second is Acc1 2 without a person. For all
					// other types, the first row is Acc1 1 without a person and the second is Acc1
					// 3 with Person_ID. PayablePrice must not be null.
					docH.DocD.Add(new DocD
					{
						Fix_Acc1_ID = ((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)3 : (byte)1),
						Fix_Acc2Type_ID = new byte?(((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)1 : (byte)0)),
						Acc2RowID = ((( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? whDocH.Person_ID : null) != null) ? new long?((long)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? whDocH.Person_ID : null)).GetValueOrDefault()) : null),
						BedPrice = whDocH.PayablePrice.Value,
						BesPrice = decimal.Zero,
						RowDesc = string.Format("{0} شماره {1}", whDocType2.RowName, whDocH.DocNo),
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid()),
						DocRowDesc = whDocH.RowDesc
					});
					docH.DocD.Add(new DocD
					{
						Fix_Acc1_ID = ((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)2 : (byte)3),
						Fix_Acc2Type_ID = new byte?(((whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? (byte)0 : (byte)1)),
						Acc2RowID = ((( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? null : whDocH.Person_ID) != null) ? new long?((long)(( (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ? null : whDocH.Person_ID)).GetValueOrDefault()) : null),
						BedPrice = decimal.Zero,
						BesPrice = whDocH.PayablePrice.Value,
						RowDesc = string.Format("{0} شماره {1}", whDocType2.RowName, whDocH.DocNo),
						Branch_ID = whDocH.Branch_ID,
						UniqueIdentifierValue = new Guid?(Guid.NewGuid()),
						DocRowDesc = whDocH.RowDesc
					});
					this._unitOfWork.DocHRepository.Insert(docH);
					// The second Save writes the DocH. A failure rolls back the whole transaction,
					// including the header saved by the first Save.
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
		/// Loads the header's lines through GetByWhDoHId and queues them for deletion before the
		/// header, and one Save decides Success or Error. This method opens no transaction. It
		/// touches only the lines and the header, not the increase, decrease, snapshot or DocH
		/// rows.
		/// </summary>
		public DBChangesEnum DeleteWhDocH(WhDocH whDocH)
		{
			IEnumerable<WhDocD> whDocDs = this._unitOfWork.WhDocDRepository.GetByWhDoHId(whDocH.RowID);
			this._unitOfWork.WhDocDRepository.DeleteRange(whDocDs);
			this._unitOfWork.WhDocHRepository.Delete(whDocH);
			if (this._unitOfWork.Save())
			{
				return DBChangesEnum.Success;
			}
			return DBChangesEnum.Error;
		}
	}
}
