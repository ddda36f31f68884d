/*
 * Read-only switches the client reads for the commissions and disclaimer display.
 */
namespace Torvano.Client.Interfaces
{
    public interface ILoginResponseWindowStrategy
    {
        bool IsShowComissions { get; }
        bool IsShowDisclaimer { get; }
    }
}
