/*
 * Settable holder behind IShowFNTakeProfitStrategy; the switch stays false unless assigned.
 */
using Torvano.Client.Interfaces;

namespace Torvano.Client.Framework.Utils
{
    public class ShowFNTakeProfitStrategy : IShowFNTakeProfitStrategy
    {
        public bool IsShowFNTakeProfit { get; set; }
    }
}
