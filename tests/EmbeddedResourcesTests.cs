/*
 * Checks the adapter's error-code texts, text blocks, per-language text fields and image sizes.
 * The foreign error code test runs in a fixed order: read, override, then read again. xUnit builds
 * a new instance of the class for each test, so each test gets its own adapter object.
 */
using System;
using System.Collections.Generic;
using Torvano.Client.Interfaces;
using Xunit;

namespace Torvano.Client.Resources.Discount.Tests
{
    public class EmbeddedResourcesTests
    {
        private readonly IResourceAdapter m_Adapter = new ResourcesAdapter();

        [Fact]
        public void ForeignErrorCodesAreReadAndOverridden()
        {
            Assert.True(m_Adapter.HasForiegnCustomErrorCode(101));
            Assert.False(m_Adapter.HasForiegnCustomErrorCode(999));
            Assert.Equal("Foreign market is closed", m_Adapter.GetForiegnCustomErrorCode(101));
            // Without a Has check first, an absent code throws KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => m_Adapter.GetForiegnCustomErrorCode(999));

            // The override holds two CRLF-separated lines: one replaces code 101 and one adds code
            // 999.
            m_Adapter.OverrideForiegnCustomErrorCodes("101|Market closed\r\n999|New code");
            Assert.Equal("Market closed", m_Adapter.GetForiegnCustomErrorCode(101));
            Assert.Equal("New code", m_Adapter.GetForiegnCustomErrorCode(999));
            // Code 103 is not in the override text and keeps its earlier text. Overriding
            // therefore merges into the set rather than replacing it.
            Assert.Equal("Foreign security is not traded", m_Adapter.GetForiegnCustomErrorCode(103));
        }

        [Fact]
        public void OpenEquityErrorCodeText()
        {
            Assert.Equal("Open equity is being calculated", m_Adapter.GetOpenEquityErrorCode(202));
        }

        [Fact]
        public void TextBlockOverrideWinsAndUnknownTypeThrows()
        {
            m_Adapter.OverrideTextBlock("OpenEquityErrorCodes", "1|x");
            Assert.Equal("1|x", m_Adapter.GetTextBlock("OpenEquityErrorCodes"));
            // An unknown block type throws ArgumentNullException, not KeyNotFoundException.
            Assert.Throws<ArgumentNullException>(() => m_Adapter.GetTextBlock("NoSuchBlock"));
        }

        [Fact]
        public void TextFieldIsReadFromTheLanguagesFile()
        {
            Assert.Equal("יתרה", m_Adapter.GetTextField("Balance", 1));
            Assert.Equal("Log out", m_Adapter.GetTextField("Logout", 2));
            // An unknown type gives an empty string instead of throwing.
            Assert.Equal("", m_Adapter.GetTextField("NoSuchType", 1));
        }

        [Fact]
        public void ImageAndIconHaveThePlaceholdersSize()
        {
            // All three checks expect 16 pixels, for a width or a height.
            Assert.Equal(16, m_Adapter.GetImage("Trade.one_but.gif").Width);
            Assert.Equal(16, m_Adapter.GetGoldStrategy().NotifColImage.Height);
            Assert.Equal(16, m_Adapter.GetIcon("Main.ico").Width);
        }
    }
}
