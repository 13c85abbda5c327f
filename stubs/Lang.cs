// Stands in for the host program's libraries (namespace Scada.Lang), which can't be had here.
using System.Globalization;
using System.Xml;

namespace Scada.Lang;

/// <summary>
/// Provides the locale and the loaded dictionaries.
/// </summary>
public static class Locale
{
    private static readonly Dictionary<string, LocaleDict> Dictionaries = [];

    /// <summary>
    /// Gets or sets the culture.
    /// </summary>
    public static CultureInfo Culture { get; set; } = CultureInfo.GetCultureInfo("en-GB");

    /// <summary>
    /// Gets a value indicating whether the culture's language is Russian.
    /// </summary>
    public static bool IsRussian => Culture.TwoLetterISOLanguageName == "ru";

    /// <summary>
    /// Loads the dictionaries from the file of the current culture.
    /// </summary>
    public static bool LoadDictionaries(string directory, string fileNamePrefix, out string errMsg)
    {
        string fileName = Path.Combine(directory, $"{fileNamePrefix}.{Culture.Name}.xml");

        try
        {
            XmlDocument xmlDoc = new();
            xmlDoc.Load(fileName);

            foreach (XmlElement dictElem in xmlDoc.DocumentElement.SelectNodes("Dictionary"))
            {
                string key = dictElem.GetAttribute("key");

                if (!Dictionaries.TryGetValue(key, out LocaleDict dict))
                    Dictionaries[key] = dict = new LocaleDict();

                foreach (XmlElement phraseElem in dictElem.SelectNodes("Phrase"))
                {
                    dict.Phrases[phraseElem.GetAttribute("key")] = phraseElem.InnerText;
                }
            }

            errMsg = "";
            return true;
        }
        catch (Exception ex)
        {
            errMsg = $"Error loading dictionaries from the file {fileName}: {ex.Message}";
            return false;
        }
    }

    /// <summary>
    /// Gets the loaded dictionary by key, or an empty one.
    /// </summary>
    public static LocaleDict GetDictionary(string key)
    {
        return Dictionaries.TryGetValue(key, out LocaleDict dict) ? dict : new LocaleDict();
    }
}

/// <summary>
/// Represents a dictionary of phrases.
/// </summary>
public class LocaleDict
{
    /// <summary>
    /// Gets the phrases by key.
    /// </summary>
    internal Dictionary<string, string> Phrases { get; } = [];

    /// <summary>
    /// Gets the phrase, or the key itself when the dictionary lacks it.
    /// </summary>
    public string this[string key] => Phrases.TryGetValue(key, out string phrase) ? phrase : key;
}
