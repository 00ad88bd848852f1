/*
 * Declares the COM-visible dual interface for a balance entry: a value code with a decimal amount
 * and exchange rate.
 */
using System;
using System.Runtime.InteropServices;

namespace LoyaltyBoxDotNET.COMInterfaces
{
    [Guid( "7707B61C-FF9F-4664-A90A-6A71FF4005E4" )]
    [ComVisible( true )]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBalance
    {
        string ValueCode { get; set; }
        decimal Amount { get; set; }
        decimal ExchangeRate { get; set; }
    }
}
