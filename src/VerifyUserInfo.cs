/*
 * Pairs a value with a verification ticket, both starting as empty strings.
 */
namespace AllaRen
{
    public class VerifyUserInfo
    {
        public string Value = string.Empty;

        public string VerifyUserTicket = string.Empty;
    }
}
