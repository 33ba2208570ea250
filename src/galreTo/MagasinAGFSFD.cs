/*
 * Store record holding a numeric store number and a string store code.
 */
namespace galreTo
{
    public class MagasinAGFSFD 
    {
        public long no_magasin;
        public string codemagasin;
    }
}
