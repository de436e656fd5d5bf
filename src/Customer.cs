/*
 * Holds the raw data of a guest profile and wraps it in a view object whose read-only properties
 * turn that data into display text. Every derived getter on Customer uses null-conditional access,
 * so with CustomerData null they give an empty name, an empty gender, "00.00" balances and a null
 * phone instead of throwing.
 */
using System;

namespace Resto.Front.Api.MimeTo
{
    public class CustomerData
    {
        public string CustomerId { get; set; }
        public int Number { get; set; }
        public string CardNumber { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }

        public string MiddleName { get; set; }

        public string MembershipTypeName { get; set; }

        public string PlayerTierName { get; set; }

        public decimal CashlessBalance { get; set; }

        public float CompBalance { get; set; }

        public int LoyaltyPointsAvailable { get; set; }

        public int Age { get; set; }
        public Genders Gender { get; set; }


        public string BirthdayRaw { get; set; }

        public string ColourHTML { get; set; } = "#808080";

        public string ImageUrl { get; set; }

        public bool IsGuest { get; set; } = true;
        public string MobilePhone { get; set; }
    }

    public class Customer
    {
        public CustomerData CustomerData { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property, so the raw image bytes never appear in serialized
        /// output; only imageUrl is written.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public byte[] image { get; set; }

        public string imageUrl { get; set; }


        public string PaymentToken { get; set; }
        public DateTime? PaymentTokenExpires { get; set; }

        public string fio
        {
            get
            {
                // A null part concatenates as an empty string, and Trim removes only the outer
                // spaces: Surname "A", Forename "B" and MiddleName null give "A B ", trimmed to "A
                // B". A missing Forename with a MiddleName present leaves two spaces inside.
                return (CustomerData?.Surname + " " + CustomerData?.Forename + " " + CustomerData?.MiddleName)?.Trim();
            }
        }

        public string state
        {
            get
            {
                return (CustomerData?.IsGuest == true ? "В казино" : "В казино");
            }
        }

        public string gender
        {
            get
            {
                // The switch below also falls through to an empty string for any Gender value
                // other than the three listed.
                if (CustomerData == null)
                    return "";
                switch (CustomerData?.Gender)
                {
                    case Genders.Male:
                        return "Мужской";
                    case Genders.Female:
                        return "Женский";
                    case Genders.Unknown:
                        return "Неизвестно";
                }
                return "";
            }
        }

        public string CompBalance
        {
            get
            {
                float value = CustomerData?.CompBalance ?? 0;
                // The "00.00" format pads to at least two integer digits and rounds to two
                // decimals, so 5.5 gives "05.50" and 123.456 gives "123.46". The decimal separator
                // comes from the current culture.
                return value.ToString("00.00");
            }
        }
        public string CashlessBalance
        {
            get
            {
                decimal value = CustomerData?.CashlessBalance ?? 0;
                // Same format as CompBalance, applied to the decimal cashless balance.
                return value.ToString("00.00");
            }
        }

        /// <summary>
        /// Unlike the getters around them, these two are plain stored values and are not read from
        /// CustomerData.
        /// </summary>
        public string preferred_name { get; set;}
        public string birthday { get; set; }

        public string MobilePhone
        {
            get
            {
                return CustomerData?.MobilePhone;
            }
        }
    }
}
