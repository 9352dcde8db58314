using System;
using System.Collections.Generic;
using DragDropListBox;
using Xunit;

// MultilingualOperation holds one language for the whole process and every new Album resets it
// to English, so tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProductsSelector.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ShippedTables_TranslateCaptionsAndSpecValues()
        {
            // The tables are read from LangXml/ relative to the working directory.
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            Album album = new Album();

            // A caption, a spec value and a model name that no table holds.
            List<string> korean = album.Set_TransText(new List<string> { "Compare", "Yes", "QX-1000" }, "Language");
            Assert.Equal(new List<string> { "비교", "있음", "QX-1000" }, korean);
            Assert.Equal("한국어", MultilingualOperation.GetTransText("Lang_Key"));

            List<string> english = album.Set_TransText(new List<string> { "Compare", "Yes", "QX-1000" }, "English");
            Assert.Equal(new List<string> { "Compare", "Yes", "QX-1000" }, english);
            Assert.Equal("한국어", MultilingualOperation.GetTransText("Lang_Key"));
        }
    }
}
