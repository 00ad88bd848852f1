/*
 * Declares the COM-visible dual interface for customer details passed to and returned from the
 * API. Every member is a string, so callers send names, contact preferences, dates and the card
 * number as text.
 */
using System;
using System.Runtime.InteropServices;

namespace LoyaltyBoxDotNET.COMInterfaces
{
    [Guid( "0C4A4F04-192F-4153-899B-30B6409A1951" )]
    [ComVisible( true )]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomerInfo
    {
        string CustomerType { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        string LastName { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Postal { get; set; }
        string Country { get; set; }
        string MailPref { get; set; }
        string Phone { get; set; }
        /// <summary>
        /// IsMobile is text rather than bool, so any yes/no form is left to callers.
        /// </summary>
        string IsMobile { get; set; }
        string PhonePref { get; set; }
        string Email { get; set; }
        string EmailPref { get; set; }
        /// <summary>
        /// Birthday and Anniversary are plain strings, and the interface enforces no date format.
        /// </summary>
        string Birthday { get; set; }
        string Anniversary { get; set; }
        string Gender { get; set; }

        string CardNumber { get; set; }
    }
}
