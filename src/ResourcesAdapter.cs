/*
 * Supplies one client build's resource settings through IResourceAdapter, mostly as fixed feature
 * switches, colors and strategy objects. Images, icons and text blocks come from resources
 * embedded in this assembly through GetFile. Error-code tables are loaded from the "ErrorCodes"
 * and "OpenEquityErrorCodes" text blocks on first use and then cached. Text blocks set through
 * OverrideTextBlock take the place of the embedded files, but the "ErrorCodes" table only sees an
 * override made before its first load. OverrideForiegnCustomErrorCodes merges entries into the
 * cached table.
 */
using System;
using System.Collections.Generic;
using Torvano.Client.Interfaces;
using System.IO;
using System.Drawing;
using System.Reflection;
using Torvano.Client.Framework.Utils;

namespace Torvano.Client.Resources.Discount
{
    public class ResourcesAdapter : IResourceAdapter
    {
        /// <summary>
        /// Code-to-text table for foreign custom errors; null until the first lookup or override
        /// calls LoadErrorCodes, then reused.
        /// </summary>
        private Dictionary<int, string> m_ErrorCodes;
        /// <summary>
        /// Open-equity error table; null until GetOpenEquityErrorCode first runs
        /// LoadOpenEquityErrorCodes.
        /// </summary>
        private Dictionary<int, string> m_OpenEquityErrorCodes;

        #region IResourceAdapter Members

        /// <summary>
        /// Looks up the manifest resource named by the assembly's simple name plus "." plus
        /// FileName, so a file in a folder uses dots, e.g. "Texts.ErrorCodes.txt". The caller owns
        /// the returned stream.
        /// </summary>
        public Stream GetFile(string FileName)
        {
            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(assemblyName + "." + FileName);
        }

        public IEnumerable<string> GetAccountFilters()
        {
            return new string[] { "Account", "Name" };
        }

        public bool HasTreeMap()
        {
            return false;
        }

        public bool AllowDerivativesInEquitiesBook()
        {
            return false;
        }

        /// <summary>
        /// The stream is left open because Image.FromStream needs it for as long as the image
        /// lives.
        /// </summary>
        public Image GetImage(string imageName)
        {
            return Image.FromStream(GetFile(imageName));
        }

        public bool HasExternalLinksInMenu()
        {
            return false;
        }

        public bool ShowInUSDCheckbox()
        {
            return true;
        }

        public bool ExtraDataInAccountView()
        {
            return false;
        }

        public bool IsProtfolioManadatory()
        {
            return true;
        }

        public bool IsNewEquitySupported()
        {
            return true;
        }

        public bool ShowSideBarTree()
        {
            return true;
        }

        public bool HasAdvancedTrade()
        {
            return true;
        }

        public bool HasTrade()
        {
            return true;
        }

        public bool HasAlgoTrade()
        {
            return false;
        }

        public bool HasPanic()
        {
            return false;
        }

        public bool HasCopyExcelCode()
        {
            return true;
        }

        public bool HasExcelMenuItems()
        {
            return true;
        }

        public bool HasPersonalTablesMenuItem()
        {
            return true;
        }

        public bool HasPasNoaMenuItem()
        {
            return true;
        }

        public bool HasCompareIndicesMenuItem()
        {
            return true;
        }

        public bool HasLaunchBarSetupMenuItem()
        {
            return true;
        }

        public bool HasMultiIndicesGraphMenuItem()
        {
            return true;
        }

        public bool HasMarketMenu()
        {
            return true;
        }

        public bool HasForeignMenu()
        {
            return true;
        }

        public bool HasAccountMenu()
        {
            return true;
        }

        public bool HasHelpMenu()
        {
            return true;
        }

        public bool HasTradeTables()
        {
            return true;
        }

        public bool HasOrderGraphs()
        {
            return true;
        }

        public bool HasStrategyCenter()
        {
            return true;
        }

        public bool HasStocskExchangeDayTrader()
        {
            return true;
        }

        public bool HasFuturesExchangeDayTrader()
        {
            return true;
        }

        public bool HasClickTradeEquities()
        {
            return true;
        }

        public bool HasClickTradeDerivatives()
        {
            return true;
        }

        public bool HasChat()
        {
            return true;
        }

        public bool HasAdvancedStockTrading()
        {
            return true;
        }

        public bool HasOrderBasket()
        {
            return true;
        }

        public bool HasIceberg()
        {
            return true;
        }

        public bool HasLiteLaunchBar()
        {
            return false;
        }

        public bool HasStandardCalc()
        {
            return true;
        }

        public bool HasMiniSystemConfig()
        {
            return false;
        }

        public bool HasWizard()
        {
            return true;
        }

        public bool HasActiveTrader()
        {
            return true;
        }

        public bool RelocateTechAnalysis()
        {
            return false;
        }

        public bool RelocateOnlineBalance()
        {
            return false;
        }

        public bool HasBondPayment()
        {
            return true;
        }

        /// <summary>
        /// Returns every value of the enum, in the order Enum.GetValues gives them, which is sorted
        /// by underlying value.
        /// </summary>
        public IEnumerable<MyAccountMainFormTabs> GetMyAccountTabs()
        {
            return (MyAccountMainFormTabs[])Enum.GetValues(typeof(MyAccountMainFormTabs));
        }

        /// <summary>
        /// Icon reads the stream in its constructor, so the stream can be disposed once the icon is
        /// built.
        /// </summary>
        public Icon GetIcon(string imageName)
        {
            using (Stream stm = GetFile(imageName))
                return new Icon(stm);
        }

        /// <summary>
        /// Builds a new strategy on each call. Its titles come from ConstTexts under dictionary
        /// category 956 with text ids 9, 1 and 8, and its image comes from the embedded
        /// "Trade.one_but.gif".
        /// </summary>
        public IGoldStrategy GetGoldStrategy()
        {
            GoldStrategy gs = new GoldStrategy();
            gs.DictionaryCategory = 956;
            gs.MenuTitle = Torvano.Client.Framework.Personalizition.ConstTexts.Instance.GetTextFor(9, 956);
            gs.SubMenuTitle = Torvano.Client.Framework.Personalizition.ConstTexts.Instance.GetTextFor(1, 956);
            gs.PopupTitle = Torvano.Client.Framework.Personalizition.ConstTexts.Instance.GetTextFor(8, 956);
            gs.NotifColImage = GetImage("Trade.one_but.gif");
            return gs;
        }

        public ILoginResponseWindowStrategy GetLoginResponseWindowStrategy()
        {
            return new LoginResponseWindowStrategy
            {
                IsShowComissions = true,
                IsShowDisclaimer = true
            };
        }

        public Color[] GetTabBottomButtonSelectedColors()
        {
            return new Color[]
            {
                Color.FromArgb(22,27,30),
                Color.FromArgb(99,99,99)
            };
        }

        public Color[] GetTabButtonSelectedColors()
        {
            return new Color[] { 
                Color.FromArgb(22, 27, 30),
                Color.FromArgb(99, 99, 99)
            };
        }

        public Color[] GetMainBackgroundGradientColors()
        {
            return new Color[] { 
                Color.FromArgb(40, 164, 56), 
                Color.FromArgb(215, 239, 200)
            };
        }

        public Color[] GetMainToolstripGradientColors()
        {
            return new Color[] { 
                Color.FromArgb(2, 197, 75),
                Color.FromArgb(0, 90, 33)
            };
        }

        public Dictionary<ButtonColorTypes, Color> GetButtonColors()
        {
            Dictionary<ButtonColorTypes, Color> ret = new Dictionary<ButtonColorTypes, Color>();
            ret.Add(ButtonColorTypes.Blue, Color.FromArgb(126, 221, 144));
            ret.Add(ButtonColorTypes.Blue_Click, Color.FromArgb(77, 168, 47));
            ret.Add(ButtonColorTypes.Blue_Mouse_Enter, Color.FromArgb(39, 132, 69));
            ret.Add(ButtonColorTypes.Blue_Mouse_Leave, Color.FromArgb(22, 114, 53));
            ret.Add(ButtonColorTypes.Grey, Color.FromArgb(126, 221, 144));
            ret.Add(ButtonColorTypes.Grey_Mouse_Down, Color.FromArgb(77, 168, 47));
            ret.Add(ButtonColorTypes.Grey_Mouse_Enter, Color.FromArgb(201, 201, 201));
            ret.Add(ButtonColorTypes.Grey_Mouse_Leave, Color.FromArgb(144, 144, 144));
            return ret;
        }

        /// <summary>
        /// Text blocks set at run time, keyed by type. GetTextBlock checks them before it looks for
        /// embedded files.
        /// </summary>
        private readonly Dictionary<string, string> m_TextBlocks = new Dictionary<string, string>();

        /// <summary>
        /// Replaces any earlier override for the same type. Overriding "ErrorCodes" after the table
        /// has loaded has no effect, because the parsed table is cached.
        /// </summary>
        public void OverrideTextBlock(string type, string textBlock)
        {
            m_TextBlocks[type] = textBlock;
        }

        public bool HasDefaultLayout()
        {
            return false;
        }

        /// <summary>
        /// Throws always; callers should use it only when HasDefaultLayout returns true, which it
        /// never does here.
        /// </summary>
        public string GetDefaultLayout()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// An override wins; otherwise the text is read in full from the embedded file
        /// "Texts.&lt;type&gt;.txt".
        /// </summary>
        public string GetTextBlock(string type)
        {
            if (m_TextBlocks.ContainsKey(type))
                return m_TextBlocks[type];
            else
            {
                Stream stm = GetFile("Texts." + type + ".txt");
                using (StreamReader sr = new StreamReader(stm))
                    return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Reads "key|value" lines from a per-language file: code 1 uses the default file, any
        /// other code uses the ENG file. Empty lines and lines starting with "#" are skipped. The
        /// first line whose key equals type gives the result, e.g. type "Foo" and line "Foo|Bar"
        /// give "Bar". If nothing matches, the result is an empty string.
        /// </summary>
        public string GetTextField(string type, int langaugeCode)
        {
            string fileName = string.Empty;
            
            if (langaugeCode == 1)
                 fileName = "Texts.DiffText.txt" ;
            else
                fileName = "Texts.DiffText.ENG.txt";

            Stream stm = GetFile(fileName);
            using (StreamReader sr = new StreamReader(stm))
            {
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    if (!(string.IsNullOrEmpty(line) || line.Substring(0,1).Equals("#")))
                    {
                        // Empty entries are removed, so a leading "|" does not shift the key. A
                        // matching line with no value after the key leaves id[1] out of range.
                        string[] id = line.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                        if (id[0] == type)
                            return id[1];
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The type check is exact, so a subclass of Label keeps its own ForeColor; only plain
        /// labels are forced to black.
        /// </summary>
        public Color getForeColorByControlType(System.Windows.Forms.Control control)
        {
            if (control.GetType() == typeof(System.Windows.Forms.Label))
                return Color.Black;
            else
                return control.ForeColor;
            
        }
      
        /// <summary>
        /// Loads the table lazily, so the first call reads and parses the embedded or overridden
        /// "ErrorCodes" block.
        /// </summary>
        public bool HasForiegnCustomErrorCode(int errorCode)
        {
            if (m_ErrorCodes == null)
            {
                LoadErrorCodes();
            }
            return m_ErrorCodes.ContainsKey(errorCode);

        }

        /// <summary>
        /// Throws KeyNotFoundException for a code missing from the table, so callers should check
        /// HasForiegnCustomErrorCode first.
        /// </summary>
        public string GetForiegnCustomErrorCode(int errorCode)
        {
            if (m_ErrorCodes == null)
            {
                LoadErrorCodes();
            }
            return m_ErrorCodes[errorCode];

        }

        /// <summary>
        /// Only language code 1 is reported as supported.
        /// </summary>
        public bool IsLanguageSupported(int langCode)
        {
            if (langCode == 1)
            {
              return true;
            }
            else
            {
                return false;
            }           
        }

        /// <summary>
        /// Both arguments are trimmed before comparison: " -1 " returns true for any group, and "1"
        /// with group "2" returns true. Every other pair returns false. A null recordType throws.
        /// </summary>
        public bool IsDisplayBalance(string recordType, string groupType)
        {
            if (recordType.Trim() == "-1")
            {
                return true;
            }
            else if (recordType.Trim() == "1" && groupType.Trim() == "2")
            {
                if (groupType.Trim() != "2")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null, so callers get no about form from this adapter.
        /// </summary>
        public IAbount GetFormAbout(string userCode, Assembly mainAssembly, Func<char, char> equtiesStateHandler, Func<char, char> optionsStateHandler)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// The comparison is exact and case-sensitive: "FN" is true, and "fn" or " FN" is false.
        /// </summary>
        public bool IsDateForLmtSupported(string source)
        {
            return source == "FN";
        }

        #region IResourceAdapter Members


        /// <summary>
        /// Loads the defaults first so the override merges into them. Codes in textBlock replace or
        /// add entries, and all other codes keep their loaded text. Example: defaults {1:"A",2:"B"}
        /// with override "2|X" give {1:"A",2:"X"}.
        /// </summary>
        public void OverrideForiegnCustomErrorCodes(string textBlock)
        {
            if (m_ErrorCodes == null)
            {
                LoadErrorCodes();
            }
            Dictionary<int, string> ovr = ParseErrorCodesBlock(textBlock);
            foreach (int i in ovr.Keys)
            {
                m_ErrorCodes[i] = ovr[i];
            }
        }

        /// <summary>
        /// Goes through GetTextBlock, so an "ErrorCodes" override set before this first load
        /// replaces the embedded file.
        /// </summary>
        private void LoadErrorCodes()
        {
            string textBlock = GetTextBlock("ErrorCodes");
            m_ErrorCodes = ParseErrorCodesBlock(textBlock);
        }


        #endregion

        #region IResourceAdapter Members


        public IShowFNTakeProfitStrategy GetShowFNTakeProfit()
        {
            return new ShowFNTakeProfitStrategy()
            {
                IsShowFNTakeProfit= false
            };
        }

        #endregion

        /// <summary>
        /// Splits on "|", "\n" and "\r" with empty entries removed, then pairs tokens as code and
        /// text. Example: "1|A\r\n2|B" gives ["1","A","2","B"] and then {1:"A",2:"B"}. A text that
        /// contains "|" or spans lines breaks the pairing. A non-integer code makes int.Parse
        /// throw, and a repeated code keeps its last text.
        /// </summary>
        private static Dictionary<int, string> ParseErrorCodesBlock(string textBlock)
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();
            string[] tokens = textBlock.Split(new string[] { "|", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tokens.Length; i += 2)
            {
                ret[int.Parse(tokens[i])] = tokens[i + 1];
            }
            return ret;
        }


        #region IResourceAdapter Members

        /// <summary>
        /// Reads text id 1 of dictionary category 360 from ConstTexts.
        /// </summary>
        public string GetCashRemainderText()
        {
            return Torvano.Client.Framework.Personalizition.ConstTexts.Instance.GetTextFor(1, 360);
        }



        private void LoadOpenEquityErrorCodes()
        {
            string textBlock = GetTextBlock("OpenEquityErrorCodes");
            m_OpenEquityErrorCodes = ParseErrorCodesBlock(textBlock);
        }

        /// <summary>
        /// Unlike the foreign table, this one has no existence check or override path, and an
        /// unknown code throws KeyNotFoundException.
        /// </summary>
        public string GetOpenEquityErrorCode(int errorCode)
        {
            if (m_OpenEquityErrorCodes == null)
            {
                LoadOpenEquityErrorCodes();
            }
            return m_OpenEquityErrorCodes[errorCode];

        }

        #endregion


        #region IResourceAdapter Members


        public bool HasForiegnCustomDetails(int code)
        {
            return true;
        }

        /// <summary>
        /// Remaps six codes before the lookup in ConstTexts category 25: 15→60, 14→61, 5→62, 4→63,
        /// 10→64 and 9→65. The new values match none of the later checks, so each code is remapped
        /// at most once. Any other code is used as given; e.g. 15 looks up (60, 25) and 7 looks up
        /// (7, 25).
        /// </summary>
        public string GetForiegnCustomDetails(int code)
        {
            if (code == 15)
            {
                code = 60;
            }
            if (code == 14)
            {
                code = 61;
            }
            if (code == 5)
            {
                code = 62;
            }
            if (code == 4)
            {
                code = 63;
            }
            if (code == 10)
            {
                code = 64;
            }
            if (code == 9)
            {
                code = 65;
            }
            return Torvano.Client.Framework.Personalizition.ConstTexts.Instance.GetTextFor(code, 25);
        }


        #endregion



        #region IResourceAdapter Members


        public bool IsUpdateClickChargeDetails()
        {
            return true;
        }


        #endregion
    }
}
