/*
 * Validates form input with four checks that each return true when the input fails and false when
 * it passes. A null argument throws, except in EmailCheck, where the MailAddress exception is
 * caught and gives true.
 */
using System;
using System.Linq;
using System.Net.Mail;

namespace DriverIncentiveProgram_Telnoren.Classes
{
    class FormatChecker
    {
        public bool SqlInjectionCheck(string data)
        {
            return data.Contains('%') || data.Contains('_') || data.Contains("'") || data.Contains('"');
        }
        public bool EmailCheck(string email)
        {
            try
            {
                var mailAddr = new MailAddress(email);
                return false;
            }
            catch
            {
                return true;
            }
        }
        public bool PhoneCheck(string phone)
        {
            foreach (var c in phone)
            {
                // Only ASCII digits pass, so '+', spaces or dashes fail, while an empty string
                // passes.
                if (c < '0' || c > '9')
                {
                    return true;
                }
            }
            return false;
        }
        public bool NameCheck(string data)
        {
            if (data.All(Char.IsLetter))
                return false;
            else
                return true;
        }
    }
}
