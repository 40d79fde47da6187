/*
 * Stores the details of a purchase order: its confirmation time and the customer's name, email,
 * company, phone and postal address fields, all kept as plain strings.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class OrderInfo
    {
        public OrderInfo()
        {
        }

        /// <summary>
        /// Time when this order was confirmed in UTC.
        /// </summary>
        public DateTime OrderDate { get; set; }

        public string CustomerName { get; set; }

        public string CustomerEmail { get; set; }

        public string Company { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string Country { get; set; }
    }
}
