using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// The saved patterns, kept in an XML file in the program's folder: read on first use, written
    /// on each Add.
    /// </summary>
    static class SavedPatterns
    {
        static readonly string file = Paths.AppFolder + "patterns.xml";
        static readonly XmlSerializer xml = new XmlSerializer(typeof(List<Arr>));
        static List<Arr> _list;

        static List<Arr> List
        {
            get
            {
                if (_list == null)
                {
                    if (File.Exists(file))
                        using (var stream = File.OpenRead(file))
                            _list = (List<Arr>)xml.Deserialize(stream);
                    else
                        _list = new List<Arr>();
                }
                return _list;
            }
        }

        /// <summary>
        /// Saves the entry, replacing one with the same Code.
        /// </summary>
        internal static void Add(Arr arr)
        {
            List.RemoveAll(p => p.Code == arr.Code);
            List.Add(arr);
            using (var stream = File.Create(file))
                xml.Serialize(stream, List);
        }

        internal static Arr Get(string code)
        {
            return List.FirstOrDefault(p => p.Code == code);
        }

        /// <summary>
        /// Codes of the entries whose Code, Char or Sim contains text; none for empty text.
        /// </summary>
        internal static List<string> GetLike(string text)
        {
            if (string.IsNullOrEmpty(text))
                return new List<string>();
            return List.Where(p => p.Code.Contains(text) || p.Char.Contains(text) || p.Sim.Contains(text)).Select(p => p.Code).ToList();
        }
    }
}
