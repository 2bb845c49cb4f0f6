/*
 * Adds, updates and lists the delivery addresses attached to orders, using a unit of work supplied
 * by the caller for repository access and saving. Insert and update refuse a recipient name that
 * another address already uses, returning Repeat. Otherwise they map the Save result to Success or
 * Error. The grid query loads every address and flattens it with its province name. It then keeps
 * only one person's rows, optionally filtered by active state.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class OrderDeliveryAddressBLL
    {
        private UnitOfWork _unitOfWork;

        public OrderDeliveryAddressBLL(UnitOfWork unitOfWork)
        {

            this._unitOfWork = unitOfWork;
        }


        public DBChangesEnum Insert(OrderDeliveryAddress orderDelivery)
        {
            // The name check spans all stored addresses, not only those of the same person, so two
            // persons cannot both use the same recipient name.
            if (_unitOfWork.OrderDeliveryAddressRepository.Exist(x => x.DeliverToName == orderDelivery.DeliverToName))
            {
                return DBChangesEnum.Repeat;
            }
            else
            {
                _unitOfWork.OrderDeliveryAddressRepository.Insert(orderDelivery);
                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }

        }
        public DBChangesEnum UpdateOrderDeliveryAddress(OrderDeliveryAddress orderDelivery)
        {
            // The row's own RowID is excluded, so saving an address under its unchanged name does
            // not count as a repeat.
            if (_unitOfWork.OrderDeliveryAddressRepository.Exist(x => x.DeliverToName == orderDelivery.DeliverToName && x.RowID != orderDelivery.RowID))
            {
                return DBChangesEnum.Repeat;
            }
            else
            {
                // Only Save is called; the edited entity reaches the database only if the unit of
                // work already tracks it.
                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }

        }




        public List<OrderDeliveryAddressModel> GetOrderDeliveryAddressForGrid(int condition1, long PersonID)
        {
            List<OrderDeliveryAddressModel> ordersDeliveryAddressModels = new List<OrderDeliveryAddressModel>();

            // No filter is applied at load time; the person filter runs in memory after every
            // address has been mapped.
            var OrderDeliveryAddresstemp = _unitOfWork.OrderDeliveryAddressRepository.Get();

            foreach (DBAL.OrderDeliveryAddress orderDeliveryAddress in OrderDeliveryAddresstemp)
            {
                // ProvinceName is read through the Province navigation of each address.
                ordersDeliveryAddressModels.Add(new OrderDeliveryAddressModel()
                {
                    RowID = orderDeliveryAddress.RowID,
                    Person_ID = orderDeliveryAddress.Person_ID,
                    DeliverToName = orderDeliveryAddress.DeliverToName,
                    DeliverToMobileNumber = orderDeliveryAddress.DeliverToMobileNumber,
                    DeliverToPhoneNumber = orderDeliveryAddress.DeliverToPhoneNumber,
                    ProvinceName = orderDeliveryAddress.Province.RowName,
                    City = orderDeliveryAddress.City,
                    Address = orderDeliveryAddress.Adrs,
                    AdrsByMap = orderDeliveryAddress.AdrsByMap,
                    PostalCode = orderDeliveryAddress.PostalCode,
                    RowDesc = orderDeliveryAddress.RowDesc,
                    IsActive = orderDeliveryAddress.IsActive,
                });
            }

            // condition1 is 0 for all of the person's addresses, 1 for only active ones and 2 for
            // only inactive ones; any other value skips the switch and returns the addresses of
            // every person.
            switch (condition1)
            {

                case 0:
                    ordersDeliveryAddressModels = ordersDeliveryAddressModels.Where(x => x.Person_ID == PersonID)
                        .ToList();
                    break;
                case 1:
                    ordersDeliveryAddressModels = ordersDeliveryAddressModels.Where(x => x.Person_ID == PersonID &&
                                x.IsActive).ToList();
                    break;
                case 2:
                    ordersDeliveryAddressModels = ordersDeliveryAddressModels.Where(x => x.Person_ID == PersonID &&
                                 !x.IsActive).ToList();
                    break;

            }




            return ordersDeliveryAddressModels;


        }

    }
}
