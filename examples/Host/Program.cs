/*
 * Builds the edition's ResourcesAdapter and prints what the client reads from it through
 * IResourceAdapter. The output covers the switches that are on, filters, tabs, colour sets, button
 * colours, the three strategy objects, texts, error-code texts and an icon. Every query goes to
 * the one adapter object, with no setup call between construction and the first read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Torvano.Client.Interfaces;
using Torvano.Client.Resources.Discount;

namespace Host
{
    /// <summary>
    /// Does the trading client's part: loads the Discount edition's adapter and prints what the
    /// client would read from it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IResourceAdapter adapter = new ResourcesAdapter();

            // Reflection finds each IResourceAdapter method that returns bool and takes no
            // parameters, calls it on the adapter and keeps the names that return true. Methods
            // taking an argument, such as HasForiegnCustomErrorCode, are left out, and a new
            // switch added to the interface appears here with no change. The query is lazy, so it
            // runs inside string.Join below.
            var switches = typeof(IResourceAdapter).GetMethods()
                .Where(m => m.ReturnType == typeof(bool) && m.GetParameters().Length == 0)
                .Where(m => (bool)m.Invoke(adapter, null))
                .Select(m => m.Name);
            Console.WriteLine("Switches on: " + string.Join(", ", switches));
            Console.WriteLine("Account filters: " + string.Join(", ", adapter.GetAccountFilters()));
            Console.WriteLine("My-account tabs: " + string.Join(", ", adapter.GetMyAccountTabs()));
            Console.WriteLine("Tab bottom button selected colours: " + string.Join(", ", adapter.GetTabBottomButtonSelectedColors()));
            Console.WriteLine("Tab button selected colours: " + string.Join(", ", adapter.GetTabButtonSelectedColors()));
            Console.WriteLine("Main background gradient: " + string.Join(", ", adapter.GetMainBackgroundGradientColors()));
            Console.WriteLine("Main toolstrip gradient: " + string.Join(", ", adapter.GetMainToolstripGradientColors()));
            // Each pair prints as Key=Value, in the dictionary's enumeration order.
            Console.WriteLine("Button colours: " + string.Join(", ", adapter.GetButtonColors().Select(p => p.Key + "=" + p.Value)));

            IGoldStrategy gold = adapter.GetGoldStrategy();
            Console.WriteLine("Gold: category {0}, menu '{1}', sub-menu '{2}', popup '{3}', image {4}x{5}",
                gold.DictionaryCategory, gold.MenuTitle, gold.SubMenuTitle, gold.PopupTitle, gold.NotifColImage.Width, gold.NotifColImage.Height);
            ILoginResponseWindowStrategy login = adapter.GetLoginResponseWindowStrategy();
            Console.WriteLine("Login window: commissions {0}, disclaimer {1}", login.IsShowComissions, login.IsShowDisclaimer);
            Console.WriteLine("FN take profit: " + adapter.GetShowFNTakeProfit().IsShowFNTakeProfit);

            Console.WriteLine("Text field Balance: language 1 '{0}', English '{1}'", adapter.GetTextField("Balance", 1), adapter.GetTextField("Balance", 2));
            // The Has check comes first because the tests expect GetForiegnCustomErrorCode to
            // throw KeyNotFoundException for an absent code.
            if (adapter.HasForiegnCustomErrorCode(101))
                Console.WriteLine("Error code 101: " + adapter.GetForiegnCustomErrorCode(101));
            Console.WriteLine("Open equity error code 201: " + adapter.GetOpenEquityErrorCode(201));
            // No guard is needed here, because the tests expect an empty string rather than an
            // exception for an absent details code.
            Console.WriteLine("Custom details 15: " + adapter.GetForiegnCustomDetails(15));
            Console.WriteLine("Cash remainder: " + adapter.GetCashRemainderText());
            Console.WriteLine("Display balance for record 1, group 2: " + adapter.IsDisplayBalance("1", "2"));
            Console.WriteLine("Date for limit orders from FN: " + adapter.IsDateForLmtSupported("FN"));
            // This is a new Label with its default ForeColor, and the tests expect black for a
            // plain Label.
            Console.WriteLine("Label fore colour: " + adapter.getForeColorByControlType(new Label()));
            Icon icon = adapter.GetIcon("Main.ico");
            Console.WriteLine("Icon: {0}x{1}", icon.Width, icon.Height);
        }
    }
}
