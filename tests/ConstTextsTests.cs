/*
 * Checks the gold titles, the cash remainder text and the foreign details texts that the adapter
 * returns. The expected strings must match the edition's text data exactly.
 */
using Torvano.Client.Interfaces;
using Xunit;

namespace Torvano.Client.Resources.Discount.Tests
{
    public class ConstTextsTests
    {
        private readonly IResourceAdapter m_Adapter = new ResourcesAdapter();

        [Fact]
        public void GoldStrategyTitlesComeFromCategory956()
        {
            IGoldStrategy gold = m_Adapter.GetGoldStrategy();
            // The category number is part of the check, so changing it in the adapter breaks this
            // test as well as the title checks.
            Assert.Equal(956, gold.DictionaryCategory);
            Assert.Equal("Gold", gold.MenuTitle);
            Assert.Equal("Gold services", gold.SubMenuTitle);
            Assert.Equal("Gold update", gold.PopupTitle);
        }

        [Fact]
        public void CashRemainderText()
        {
            Assert.Equal("Cash remainder", m_Adapter.GetCashRemainderText());
        }

        [Fact]
        public void ForeignDetailsRemapSomeCodesAndReadOthersUnderTheirOwn()
        {
            Assert.True(m_Adapter.HasForiegnCustomDetails(15));
            Assert.Equal("Foreign custody details", m_Adapter.GetForiegnCustomDetails(15));
            Assert.Equal("Foreign interest details", m_Adapter.GetForiegnCustomDetails(9));
            Assert.Equal("Order details", m_Adapter.GetForiegnCustomDetails(2));
            // An absent details code gives an empty string here, unlike GetForiegnCustomErrorCode,
            // which throws.
            Assert.Equal("", m_Adapter.GetForiegnCustomDetails(7));
        }
    }
}
