/*
 * Plain record of an order: its date and the customer's name, email, company, phone, and postal
 * address split into street, city, state, zip and country. All values are free strings, and
 * nothing validates them.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class OrderInfo
    {
        public OrderInfo()
        {
        }
        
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
