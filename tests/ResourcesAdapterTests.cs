/*
 * Checks this edition's switches, filters, tabs, colour sets, balance and language checks, control
 * fore colours and strategy objects against fixed expected values. Each fact works on its own
 * adapter, since xUnit creates a new instance of the class for each test. OwnLabel lets one test
 * pass a Label subclass and see that only the exact Label type is forced to black.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Torvano.Client.Interfaces;
using Xunit;

namespace Torvano.Client.Resources.Discount.Tests
{
    public class ResourcesAdapterTests
    {
        private readonly IResourceAdapter m_Adapter = new ResourcesAdapter();

        private class OwnLabel : Label
        {
        }

        [Fact]
        public void EditionHasItsMenusFeaturesFiltersAndTabs()
        {
            Assert.True(m_Adapter.HasTrade());
            Assert.True(m_Adapter.HasBondPayment());
            Assert.True(m_Adapter.IsProtfolioManadatory());
            Assert.False(m_Adapter.HasAlgoTrade());
            Assert.False(m_Adapter.HasPanic());
            Assert.False(m_Adapter.HasTreeMap());
            // Assert.Equal compares sequences element by element, so the order of filters and tabs
            // is part of the check.
            Assert.Equal(new[] { "Account", "Name" }, m_Adapter.GetAccountFilters());
            Assert.Equal(new[] { MyAccountMainFormTabs.Balance, MyAccountMainFormTabs.OnlineBalance, MyAccountMainFormTabs.BondPayment },
                m_Adapter.GetMyAccountTabs());
        }

        [Fact]
        public void ColourSetsReuseBlueForGreyNormalAndPressed()
        {
            // These are exact ARGB values, with the start colour first.
            Assert.Equal(new[] { Color.FromArgb(40, 164, 56), Color.FromArgb(215, 239, 200) }, m_Adapter.GetMainBackgroundGradientColors());
            Assert.Equal(2, m_Adapter.GetTabButtonSelectedColors().Length);
            var colors = m_Adapter.GetButtonColors();
            Assert.Equal(8, colors.Count);
            // Grey normal reuses the blue normal colour and Grey_Mouse_Down reuses Blue_Click,
            // while Grey_Mouse_Enter has its own grey.
            Assert.Equal(colors[ButtonColorTypes.Blue], colors[ButtonColorTypes.Grey]);
            Assert.Equal(colors[ButtonColorTypes.Blue_Click], colors[ButtonColorTypes.Grey_Mouse_Down]);
            Assert.Equal(Color.FromArgb(201, 201, 201), colors[ButtonColorTypes.Grey_Mouse_Enter]);
        }

        [Fact]
        public void IsDisplayBalanceFollowsRecordAndGroupType()
        {
            // Record -1 with group 7 is true. Record 1 with group 2 is true even when both are
            // padded with spaces. Record 1 with group 3 is false.
            Assert.True(m_Adapter.IsDisplayBalance("-1", "7"));
            Assert.True(m_Adapter.IsDisplayBalance(" 1 ", " 2 "));
            Assert.False(m_Adapter.IsDisplayBalance("1", "3"));
        }

        [Fact]
        public void LanguageAndDateForLimitChecksAreExact()
        {
            // Language 1 is supported and 2 is not, although GetTextField still returns a text for
            // code 2 in the embedded resources tests.
            Assert.True(m_Adapter.IsLanguageSupported(1));
            Assert.False(m_Adapter.IsLanguageSupported(2));
            Assert.True(m_Adapter.IsDateForLmtSupported("FN"));
            // Matching is case-sensitive: "FN" passes and "fn" fails.
            Assert.False(m_Adapter.IsDateForLmtSupported("fn"));
        }

        [Fact]
        public void OnlyAPlainLabelIsForcedToBlack()
        {
            // All three controls have a set ForeColor, but only the plain Label comes back black.
            // The subclass and the Button keep their own colour, so the check is on the exact
            // type.
            Assert.Equal(Color.Black, m_Adapter.getForeColorByControlType(new Label { ForeColor = Color.Red }));
            Assert.Equal(Color.Red, m_Adapter.getForeColorByControlType(new OwnLabel { ForeColor = Color.Red }));
            Assert.Equal(Color.Blue, m_Adapter.getForeColorByControlType(new Button { ForeColor = Color.Blue }));
        }

        [Fact]
        public void NoDefaultLayoutNoAboutFormAndStrategySwitches()
        {
            Assert.False(m_Adapter.HasDefaultLayout());
            // HasDefaultLayout is false and GetDefaultLayout throws, so callers must check the
            // switch first.
            Assert.Throws<NotImplementedException>(() => m_Adapter.GetDefaultLayout());
            // GetFormAbout returns null for these arguments.
            Assert.Null(m_Adapter.GetFormAbout("user", typeof(ResourcesAdapter).Assembly, c => c, c => c));
            ILoginResponseWindowStrategy login = m_Adapter.GetLoginResponseWindowStrategy();
            // The login window shows both commissions and the disclaimer, while FN take profit is
            // off.
            Assert.True(login.IsShowComissions);
            Assert.True(login.IsShowDisclaimer);
            Assert.False(m_Adapter.GetShowFNTakeProfit().IsShowFNTakeProfit);
        }
    }
}
