/*
 * Loads one language's key-to-text pairs from an XML file into a static dictionary and translates
 * strings through the GetTransText extension method. Init asks LoadLang for a language and falls
 * back to English. It then assigns Language, whose setter clears the dictionary, refills it from
 * the file and raises LanguageChanged. GetTransText returns the stored text for a key, or the
 * string unchanged when no entry exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

namespace ProductsSelector
{
    public static class MultilingualOperation
    {
        /// <summary>
        /// {0} takes the language name, so "English" loads LangXml/SOLRALIXEnglish.xml.
        /// </summary>
        const string filepathTemplate = "LangXml/SOLRALIX{0}.xml";
        private static string language = "English";
        /// <summary>
        /// Filled by the Language setter and read by GetTransText and Count. It holds only the last
        /// load, and for a repeated key the first occurrence wins.
        /// </summary>
        private static Dictionary<string, string> languageDictionary = new Dictionary<string, string>();
        private static bool IsDebugMode = false;

        public static event EventHandler LanguageChanged;

        public static int Count
        {
            get { return languageDictionary.Count; }
        }

        public static string Language
        {
            get { return language; }
            set
            {
                try
                {
                    language = value;
                    SaveLang(language);
                   
                    // The name is set and saved before loading. A missing or malformed file
                    // therefore leaves the new name in place with an empty or partly filled
                    // dictionary, and the exception only reaches debug output.
                    languageDictionary.Clear();

                    var filepath = string.Format(filepathTemplate, language);
                    var xdoc = XDocument.Load(filepath);

                    // Each child element of the root is read as an entry whose first child element is the
                    // key and whose last child element is the text.
                    var xlist = from item in xdoc.Elements().Elements()
                                select item;

                    foreach (XElement element in xlist)
                    {
                        // If the first or last child node is not an element, the cast gives null
                        // and the exception ends the load in the catch below, keeping the entries
                        // already read.
                        var key = (element.FirstNode as XElement).Value;
                        var text = (element.LastNode as XElement).Value;
                        if (languageDictionary.ContainsKey(key) == false)
                            languageDictionary.Add(key, text);
                        else
                        {
                            Debug.WriteLine(string.Format("[Solralix][Lang] 이미 포함되어있습니다. : {0}", key));
                        }
                    }

                    // Raised only after the whole file loaded, with a null sender and null args.
                    if (LanguageChanged != null)
                        LanguageChanged(null, null);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("[Solralix][Lang] : " + ex.ToString());
                }
            }
        }

        public static void Init()
        {
            var lang = LoadLang();
            Language = (lang != "" ? lang : "English");
 
        }

        public static void SaveLang(string lang)
        {
        }
 
        public static string LoadLang()
        {
            return "";
        }

        public static string GetTransText(this string message)
        {
            if (languageDictionary.ContainsKey(message))
                return languageDictionary[message];
            else
                return string.Format("{0}", message);
        }
    }
}
