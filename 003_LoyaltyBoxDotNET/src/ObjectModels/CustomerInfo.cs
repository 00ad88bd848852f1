/*
 * Carries one customer's profile (type, name, postal address, phone, email, contact preferences,
 * dates, gender and card number) as a COM-visible object reached through ICustomerInfo. Every
 * property is a string passed straight to and from its private field, so the class does no
 * parsing, trimming or validation, and callers must agree on formats themselves. Fields start as
 * null and stay null until set.
 */
using System;
using System.Runtime.InteropServices;

using LoyaltyBoxDotNET.COMInterfaces;

namespace LoyaltyBoxDotNET.ObjectModels
{
    /// <summary>
    /// The ProgId and Guid form the identity under which COM registers and creates this class, so
    /// changing either breaks callers that create it by the old value; ClassInterfaceType.None
    /// limits them to ICustomerInfo.
    /// </summary>
    [ComVisible(true)]
    [ProgId("CallDALLALIN.ObjectModels.CustomerInfo")]
    [Guid("0F4E1813-67BE-4BB0-838E-C81C9D7B8809")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CustomerInfo : 
        ICustomerInfo
    {
        
        /// <summary>
        /// Customer type is free text, and no set of allowed values is enforced here.
        /// </summary>
        private string fCustomerType;
        public string CustomerType {
            get {
                return this.fCustomerType;
            }
            set {
                this.fCustomerType = value;
            }
        }
        
        private string fFirstName;
        public string FirstName {
            get {
                return this.fFirstName;
            }
            set {
                this.fFirstName = value;
            }
        }
        
        private string fMiddleName;
        public string MiddleName {
            get {
                return this.fMiddleName;
            }
            set {
                this.fMiddleName = value;
            }
        }
        
        private string fLastName;
        public string LastName {
            get {
                return this.fLastName;
            }
            set {
                this.fLastName = value;
            }
        }
        
        /// <summary>
        /// The address is split into two free lines plus city, state, postal and country; none is
        /// required, and an empty Address2 is stored as given.
        /// </summary>
        private string fAddress1;
        public string Address1 {
            get {
                return this.fAddress1;
            }
            set {
                this.fAddress1 = value;
            }
        }
        
        private string fAddress2;
        public string Address2 {
            get {
                return this.fAddress2;
            }
            set {
                this.fAddress2 = value;
            }
        }
        
        private string fCity;
        public string City {
            get {
                return this.fCity;
            }
            set {
                this.fCity = value;
            }
        }
        
        private string fState;
        public string State {
            get {
                return this.fState;
            }
            set {
                this.fState = value;
            }
        }
        
        private string fPostal;        
        public string Postal {
            get {
                return this.fPostal;
            }
            set {
                this.fPostal = value;
            }
        }
        
        private string fCountry;        
        public string Country {
            get {
                return this.fCountry;
            }
            set {
                this.fCountry = value;
            }
        }
        
        /// <summary>
        /// MailPref, PhonePref and EmailPref are plain strings, so the class neither restricts
        /// their values nor links them to whether Address1, Phone or Email is filled in.
        /// </summary>
        private string fMailPref;        
        public string MailPref {
            get {
                return this.fMailPref;
            }
            set {
                this.fMailPref = value;
            }
        }
        
        private string fPhone;        
        public string Phone {
            get {
                return this.fPhone;
            }
            set {
                this.fPhone = value;
            }
        }
        
        /// <summary>
        /// IsMobile is a string rather than a bool, so any text, including null, is accepted and
        /// kept, and callers must interpret it.
        /// </summary>
        private string fIsMobile;        
        public string IsMobile {
            get {
                return this.fIsMobile;
            }
            set {
                this.fIsMobile = value;
            }
        }
        
        private string fPhonePref;        
        public string PhonePref {
            
            get {
                return this.fPhonePref;
            }

            set {
                this.fPhonePref = value;
            }
        }

        private string fEmail;
        public string Email {
            get {
                return this.fEmail;
            }
            set {
                this.fEmail = value;
            }
        }
        
        private string fEmailPref;
        public string EmailPref {
            get {
                return this.fEmailPref;
            }
            set {
                this.fEmailPref = value;
            }
        }
        
        /// <summary>
        /// Birthday and Anniversary are stored as strings with no date parsing, so an invalid or
        /// partial date is kept unchanged and reaches callers as written.
        /// </summary>
        private string fBirthday;
        public string Birthday {
            get {
                return this.fBirthday;
            }
            set {
                this.fBirthday = value;
            }
        }
        
        private string fAnniversary;        
        public string Anniversary {
            get {
                return this.fAnniversary;
            }
            set {
                this.fAnniversary = value;
            }
        }
        
        private string fGender;
        public string Gender {
            get {
                return this.fGender;
            }
            set {
                this.fGender = value;
            }
        }
        
        /// <summary>
        /// CardNumber is kept as a string, so leading zeros and any non-digit characters survive
        /// unchanged.
        /// </summary>
        private string fCardNumber;

        public string CardNumber {
            get {
                return this.fCardNumber;
            }

            set {
                this.fCardNumber = value;
            }
        }
    }
}
