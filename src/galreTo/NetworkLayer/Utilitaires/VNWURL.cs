namespace NetworkLayer.Utilitaires
{
    /// <summary>
    /// Base address of the partner service.
    /// </summary>
    public class VNWURL
    {
        public string Adresse = "";
    }
}
