/*
 * Settable holder behind ILoginResponseWindowStrategy; both switches stay false until assigned.
 */
using Torvano.Client.Interfaces;

namespace Torvano.Client.Framework.Utils
{
    public class LoginResponseWindowStrategy : ILoginResponseWindowStrategy
    {
        public bool IsShowComissions { get; set; }
        public bool IsShowDisclaimer { get; set; }
    }
}
