/*
 * Holds one line item (product and category codes, quantity, price, discounted price and
 * description) as a COM-visible object reached through ILineItem; each property just stores and
 * returns its field.
 */
using System;
using System.Runtime.InteropServices;

using LoyaltyBoxDotNET.COMInterfaces;

namespace LoyaltyBoxDotNET.ObjectModels
{
    [ComVisible(true)]
    [ProgId("CallDALLALIN.ObjectModels.LineItem")]
    [Guid("49DF5675-17F5-4A0C-9585-160CD53089EF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class LineItem : 
        ILineItem
    {
        private string fProdCode;

        public string ProductCode {
            get {
                return this.fProdCode;
            }
            set {
                this.fProdCode = value;
            }
        }
        
        private string fCatCode;

        public string CategoryCode {
            get {
                return this.fCatCode;
            }
            set {
                this.fCatCode = value;
            }
        }
        
        /// <summary>
        /// Qty, Price and DiscountedPrice are double, start at 0, and accept fractional, negative
        /// or NaN values because the setters do no checks.
        /// </summary>
        private double fQty;

        public double Qty {
            get {
                return this.fQty;
            }
            set {
                this.fQty = value;
            }
        }
        
        private double fPrice;

        public double Price {
            get {
                return this.fPrice;
            }
            set {
                this.fPrice = value;
            }
        }
        
        /// <summary>
        /// DiscountedPrice is stored independently: the class does not compute it from Price or
        /// require it to be at most Price.
        /// </summary>
        private double fDiscountedPrice;

        public double DiscountedPrice {
            get {
                return this.fDiscountedPrice;
            }
            set {
                this.fDiscountedPrice = value;
            }
        }
        
        /// <summary>
        /// Description is free text with no length limit enforced here.
        /// </summary>
        private string fDescription;

        public string Description {
            get {
                return this.fDescription;
            }
            set {
                this.fDescription = value;
            }
        }
    }
}
