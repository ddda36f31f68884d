/*
 * Tab values that GetMyAccountTabs returns; the tests expect all three, with Balance first.
 */
namespace Torvano.Client.Interfaces
{
    public enum MyAccountMainFormTabs
    {
        Balance,
        OnlineBalance,
        BondPayment
    }
}
