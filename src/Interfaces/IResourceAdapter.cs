/*
 * Contract the client uses to query its edition. It covers parameterless bool switches for menus
 * and features, lists and colour arrays, images, icons and file streams, text blocks and
 * per-language text fields, error-code and details texts, and three strategy objects.
 * OverrideTextBlock and OverrideForiegnCustomErrorCodes change what later reads return, so a
 * caller wanting overridden texts must call them first. Per the tests, GetForiegnCustomErrorCode
 * throws for a code that HasForiegnCustomErrorCode rejects, so callers pair the two.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Torvano.Client.Interfaces
{
    /// <summary>
    /// What the client asks of its edition: menus and features, colours, images, icons, texts and
    /// error-code texts.
    /// </summary>
    public interface IResourceAdapter
    {
        Stream GetFile(string FileName);
        IEnumerable<string> GetAccountFilters();
        /// <summary>
        /// The parameterless bool members act as switches, and a host that reflects over them picks
        /// up any new one without changes.
        /// </summary>
        bool HasTreeMap();
        bool AllowDerivativesInEquitiesBook();
        Image GetImage(string imageName);
        bool HasExternalLinksInMenu();
        bool ShowInUSDCheckbox();
        bool ExtraDataInAccountView();
        bool IsProtfolioManadatory();
        bool IsNewEquitySupported();
        bool ShowSideBarTree();
        bool HasAdvancedTrade();
        bool HasTrade();
        bool HasAlgoTrade();
        bool HasPanic();
        bool HasCopyExcelCode();
        bool HasExcelMenuItems();
        bool HasPersonalTablesMenuItem();
        bool HasPasNoaMenuItem();
        bool HasCompareIndicesMenuItem();
        bool HasLaunchBarSetupMenuItem();
        bool HasMultiIndicesGraphMenuItem();
        bool HasMarketMenu();
        bool HasForeignMenu();
        bool HasAccountMenu();
        bool HasHelpMenu();
        bool HasTradeTables();
        bool HasOrderGraphs();
        bool HasStrategyCenter();
        bool HasStocskExchangeDayTrader();
        bool HasFuturesExchangeDayTrader();
        bool HasClickTradeEquities();
        bool HasClickTradeDerivatives();
        bool HasChat();
        bool HasAdvancedStockTrading();
        bool HasOrderBasket();
        bool HasIceberg();
        bool HasLiteLaunchBar();
        bool HasStandardCalc();
        bool HasMiniSystemConfig();
        bool HasWizard();
        bool HasActiveTrader();
        bool RelocateTechAnalysis();
        bool RelocateOnlineBalance();
        bool HasBondPayment();
        IEnumerable<MyAccountMainFormTabs> GetMyAccountTabs();
        Icon GetIcon(string imageName);
        IGoldStrategy GetGoldStrategy();
        ILoginResponseWindowStrategy GetLoginResponseWindowStrategy();
        Color[] GetTabBottomButtonSelectedColors();
        Color[] GetTabButtonSelectedColors();
        Color[] GetMainBackgroundGradientColors();
        Color[] GetMainToolstripGradientColors();
        /// <summary>
        /// The tests expect one entry for each of the eight ButtonColorTypes values.
        /// </summary>
        Dictionary<ButtonColorTypes, Color> GetButtonColors();
        /// <summary>
        /// After this call, the tests expect GetTextBlock for the same type to return exactly the
        /// given text.
        /// </summary>
        void OverrideTextBlock(string type, string textBlock);
        bool HasDefaultLayout();
        string GetDefaultLayout();
        /// <summary>
        /// The tests expect ArgumentNullException for a type that has no block.
        /// </summary>
        string GetTextBlock(string type);
        /// <summary>
        /// The tests expect an empty string, not an exception, for an unknown type.
        /// </summary>
        string GetTextField(string type, int langaugeCode);
        /// <summary>
        /// The tests expect Color.Black for a plain Label. A Label subclass or a Button keeps its
        /// own ForeColor.
        /// </summary>
        Color getForeColorByControlType(System.Windows.Forms.Control control);
        bool HasForiegnCustomErrorCode(int errorCode);
        string GetForiegnCustomErrorCode(int errorCode);
        bool IsLanguageSupported(int langCode);
        bool IsDisplayBalance(string recordType, string groupType);
        /// <summary>
        /// The tests expect null from this edition.
        /// </summary>
        IAbount GetFormAbout(string userCode, Assembly mainAssembly, Func<char, char> equtiesStateHandler, Func<char, char> optionsStateHandler);
        bool IsDateForLmtSupported(string source);
        /// <summary>
        /// Takes "code|text" lines separated by CRLF. Codes given replace or add texts, and codes
        /// not given keep their earlier text.
        /// </summary>
        void OverrideForiegnCustomErrorCodes(string textBlock);
        IShowFNTakeProfitStrategy GetShowFNTakeProfit();
        string GetCashRemainderText();
        string GetOpenEquityErrorCode(int errorCode);
        bool HasForiegnCustomDetails(int code);
        string GetForiegnCustomDetails(int code);
        bool IsUpdateClickChargeDetails();
    }
}
