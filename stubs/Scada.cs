// Stands in for the host program's libraries (namespace Scada), which can't be had here.
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Scada;

/// <summary>
/// Represents the application directories.
/// </summary>
public class AppDirs
{
    /// <summary>
    /// Gets or sets the configuration directory.
    /// </summary>
    public string ConfigDir { get; set; } = "";

    /// <summary>
    /// Gets or sets the language files directory.
    /// </summary>
    public string LangDir { get; set; } = "";
}

/// <summary>
/// Represents an exception of the SCADA applications.
/// </summary>
public class ScadaException(string message) : Exception(message)
{
}

/// <summary>
/// Provides helper methods.
/// </summary>
public static class ScadaUtils
{
    // the key of the secret values, built into the stand-in
    private static readonly byte[] SecretKey = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("ScadaStubs.SecretKey"));

    /// <summary>
    /// Returns the first string that is neither null nor empty, else null.
    /// </summary>
    public static string FirstNonEmpty(params string[] args)
    {
        return args.FirstOrDefault(s => !string.IsNullOrEmpty(s));
    }

    /// <summary>
    /// Encrypts the string, giving Base64 text of the initialization vector and the cipher.
    /// </summary>
    public static string Encrypt(string s)
    {
        using Aes aes = Aes.Create();
        aes.Key = SecretKey;
        aes.GenerateIV();
        byte[] plain = Encoding.UTF8.GetBytes(s ?? "");
        byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
        return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
    }

    /// <summary>
    /// Decrypts the string that Encrypt made.
    /// </summary>
    public static string Decrypt(string s)
    {
        if (string.IsNullOrEmpty(s))
            return "";

        byte[] bytes = Convert.FromBase64String(s);
        using Aes aes = Aes.Create();
        aes.Key = SecretKey;
        aes.IV = bytes.Take(16).ToArray();
        return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(bytes, 16, bytes.Length - 16));
    }

    /// <summary>
    /// Makes a deep copy of the whole object graph.
    /// </summary>
    public static T DeepClone<T>(this T obj)
    {
        return (T)CloneObject(obj, new Dictionary<object, object>(ReferenceComparer.Instance));
    }

    private static object CloneObject(object obj, Dictionary<object, object> clones)
    {
        if (obj == null)
            return null;

        Type type = obj.GetType();

        if (type.IsPrimitive || type.IsEnum || obj is string || obj is decimal)
            return obj;

        if (clones.TryGetValue(obj, out object clone))
            return clone;

        if (obj is Array array)
        {
            Array arrayClone = (Array)array.Clone();
            clones[obj] = arrayClone;

            if (!type.GetElementType().IsPrimitive)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    arrayClone.SetValue(CloneObject(array.GetValue(i), clones), i);
                }
            }

            return arrayClone;
        }

        clone = FormatterServices.GetUninitializedObject(type);
        clones[obj] = clone;

        for (Type t = type; t != null; t = t.BaseType)
        {
            foreach (FieldInfo field in t.GetFields(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                field.SetValue(clone, CloneObject(field.GetValue(obj), clones));
            }
        }

        return clone;
    }

    /// <summary>
    /// Compares objects by reference.
    /// </summary>
    private class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new();
        public new bool Equals(object x, object y) => ReferenceEquals(x, y);
        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }
}

/// <summary>
/// Provides extensions for reading and writing XML.
/// </summary>
public static class XmlExtensions
{
    /// <summary>
    /// Gets the attribute value as a string, or the default value when the attribute is missing.
    /// </summary>
    public static string GetAttrAsString(this XmlElement xmlElem, string attrName, string defaultValue = "")
    {
        return xmlElem.HasAttribute(attrName) ? xmlElem.GetAttribute(attrName) : defaultValue;
    }

    /// <summary>
    /// Gets the attribute value as a boolean, or the default value when the attribute is missing.
    /// </summary>
    public static bool GetAttrAsBool(this XmlElement xmlElem, string attrName, bool defaultValue = false)
    {
        return xmlElem.HasAttribute(attrName)
            ? Parse(attrName, xmlElem.GetAttribute(attrName), bool.Parse)
            : defaultValue;
    }

    /// <summary>
    /// Sets the attribute value: booleans as "true" or "false", other values in the invariant culture.
    /// </summary>
    public static void SetAttribute(this XmlElement xmlElem, string attrName, object value)
    {
        xmlElem.SetAttribute(attrName, ToXmlString(value));
    }

    /// <summary>
    /// Appends a new child element.
    /// </summary>
    public static XmlElement AppendElem(this XmlNode xmlNode, string elemName)
    {
        XmlElement xmlElem = (xmlNode.OwnerDocument ?? (XmlDocument)xmlNode).CreateElement(elemName);
        xmlNode.AppendChild(xmlElem);
        return xmlElem;
    }

    /// <summary>
    /// Appends a new child element with the value as its text.
    /// </summary>
    public static XmlElement AppendElem(this XmlNode xmlNode, string elemName, object value)
    {
        XmlElement xmlElem = xmlNode.AppendElem(elemName);
        xmlElem.InnerText = ToXmlString(value);
        return xmlElem;
    }

    /// <summary>
    /// Gets the text of the child element, or the default value when the child is missing.
    /// </summary>
    public static string GetChildAsString(this XmlNode xmlNode, string childName, string defaultValue = "")
    {
        return xmlNode.SelectSingleNode(childName)?.InnerText ?? defaultValue;
    }

    /// <summary>
    /// Gets the text of the child element as an integer.
    /// </summary>
    public static int GetChildAsInt(this XmlNode xmlNode, string childName, int defaultValue = 0)
    {
        return GetChild(xmlNode, childName, defaultValue, s => int.Parse(s, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Gets the text of the child element as a boolean.
    /// </summary>
    public static bool GetChildAsBool(this XmlNode xmlNode, string childName, bool defaultValue = false)
    {
        return GetChild(xmlNode, childName, defaultValue, bool.Parse);
    }

    /// <summary>
    /// Gets the text of the child element as an enumeration value, case ignored.
    /// </summary>
    public static T GetChildAsEnum<T>(this XmlNode xmlNode, string childName, T defaultValue) where T : struct
    {
        return GetChild(xmlNode, childName, defaultValue, s => (T)Enum.Parse(typeof(T), s, true));
    }

    private static T GetChild<T>(XmlNode xmlNode, string childName, T defaultValue, Func<string, T> parse)
    {
        XmlNode childNode = xmlNode.SelectSingleNode(childName);
        return childNode == null ? defaultValue : Parse(childName, childNode.InnerText, parse);
    }

    private static T Parse<T>(string name, string s, Func<string, T> parse)
    {
        try
        {
            return parse(s.Trim());
        }
        catch (Exception ex) when (ex is FormatException or ArgumentException or OverflowException)
        {
            throw new FormatException($"The value \"{s}\" of {name} is not valid.", ex);
        }
    }

    private static string ToXmlString(object value)
    {
        return value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
