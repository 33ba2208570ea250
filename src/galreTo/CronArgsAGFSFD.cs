/*
 * XML-serializable settings: a URL, an email subject and address, a user and password, a list of
 * stores, and three integer options with defaults.
 */
using NetworkLayer.Utilitaires;
using System.Collections.Generic;
using System.Xml.Serialization;
using TemplateObjet;

namespace galreTo
{
    public class CronArgsAGFSFD : SerializableXml<CronArgsAGFSFD>
    {
        public VNWURL URL = new VNWURL();
        public string EmailSubject = "", EmailAddress = "",  User = "", MotDePasse = "";
        public List<MagasinAGFSFD> Magasins = new List<MagasinAGFSFD>();
        public int Couleur = 2, Matiere = 1, TailleBis = 4;
    }
}
