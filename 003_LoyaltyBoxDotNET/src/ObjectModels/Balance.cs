/*
 * Stores one balance as a value code, an amount and an exchange rate, exposed to COM through
 * IBalance; each property just stores or returns its field, with no checks or conversion.
 */
using System;
using System.Runtime.InteropServices;

using LoyaltyBoxDotNET.COMInterfaces;

namespace LoyaltyBoxDotNET.ObjectModels
{
    /// <summary>
    /// ClassInterfaceType.None means COM callers get no generated class interface and reach these
    /// members only through IBalance.
    /// </summary>
    [ComVisible(true)]
    [ProgId("CallDALLALIN.ObjectModels.Balance")]
    [Guid("7EE07B42-99D0-415A-94B4-C0FDBA9E1058")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Balance : 
        IBalance
    {
        private string fValueCode;
        public string ValueCode { 
            get { 
                return this.fValueCode;
            } 
            set {
                this.fValueCode = value;
            }
        }
        
        private decimal fAmount;
        public decimal Amount { 
            get { 
                return this.fAmount;
            } 
            set {
                this.fAmount = value;
            }
        }
        
        private decimal fExchangeRate;
        public decimal ExchangeRate { 
            get { 
                return this.fExchangeRate;
            } 
            set {
                this.fExchangeRate = value;
            }
        }
    }
}
