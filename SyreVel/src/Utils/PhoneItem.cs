/*
 * Wraps a phone number, formatting any non-null input with DRAVIVOConverter.FormatPhone and
 * keeping an empty string for null.
 */
namespace SyreVel.Utils
{
    public class PhoneItem
    {
        public string PhoneNumber { get; set; }

        public PhoneItem(object number)
        { 
            PhoneNumber = "";
            if (number != null)
            {
                PhoneNumber = number.ToString();
                PhoneNumber = CyraTro.DRAVIVOConverter.FormatPhone(PhoneNumber);
            }
            
        }
    }
}
