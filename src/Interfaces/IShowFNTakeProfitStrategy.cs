/*
 * Read-only switch the client reads to decide on showing FN take profit.
 */
namespace Torvano.Client.Interfaces
{
    public interface IShowFNTakeProfitStrategy
    {
        bool IsShowFNTakeProfit { get; }
    }
}
