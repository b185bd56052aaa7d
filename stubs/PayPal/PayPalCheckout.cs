// Stand-in for the PayPal checkout service: it always answers unpaid; only test code may set it to paid.
// Purchase returns the notification fields PayPal would post back for the item.
using System.Collections.Generic;

namespace PayPal
{
    public static class PayPalCheckout
    {
        public static bool Paid;

        public static Dictionary<string, string> Purchase(string item)
        {
            if (!Paid)
            {
                return new Dictionary<string, string> { { "payment_status", "Canceled" }, { "option_selection1", item } };
            }
            return new Dictionary<string, string>
            {
                { "payer_status", "verified" },
                { "payer_email", "buyer@example.com" },
                { "first_name", "Test" },
                { "last_name", "Buyer" },
                { "mc_gross", "0.00" },
                { "payment_status", "Completed" },
                { "payment_type", "instant" },
                { "payment_fee", "0.00" },
                { "payment_gross", "0.00" },
                { "option_selection1", item },
                { "mc_fee", "0.00" },
                { "mc_currency", "USD" },
                { "address_name", "Test Buyer" },
                { "address_street", "1 Test Street" },
                { "address_city", "Testville" },
                { "address_zip", "00000" },
                { "address_country_code", "US" }
            };
        }
    }
}
