/*
 * Holds a customer's email address as a settable string property.
 */
namespace Tools
{
    public class Customer
    {
        public string Email { get; set; }
    }
}
