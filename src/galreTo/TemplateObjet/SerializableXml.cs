using System.IO;
using System.Xml.Serialization;

namespace TemplateObjet
{
    /// <summary>
    /// Base of the classes stored as XML: Charger reads one from its file.
    /// </summary>
    public class SerializableXml<T>
    {
        public static T Charger(string chemin)
        {
            using (FileStream flux = File.OpenRead(chemin))
                return (T)new XmlSerializer(typeof(T)).Deserialize(flux);
        }
    }
}
