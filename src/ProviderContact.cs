/*
 * A provider contact's name, email, phone number and function, all free strings with no
 * validation.
 */
namespace DalleRio.Harmony.Domain.Models
{
    public class ProviderContact
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phonenumber { get; set; }
        public string Function { get; set; }
    }
}
