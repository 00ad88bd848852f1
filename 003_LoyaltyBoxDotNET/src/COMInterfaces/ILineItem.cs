/*
 * Declares the COM-visible dual interface for a sale line item: product and category codes,
 * quantity, price, discounted price and description, with numeric fields as double.
 */
using System;
using System.Runtime.InteropServices;

namespace LoyaltyBoxDotNET.COMInterfaces
{
    [Guid( "DA9B6D9E-20D9-4781-8D27-9D6DE57D7500" )]
    [ComVisible( true )]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILineItem
    {
        string ProductCode { get; set; }
        string CategoryCode { get; set; }
        double Qty { get; set; }
        double Price { get; set; }
        double DiscountedPrice { get; set; }
        string Description { get; set; }
    }
}
