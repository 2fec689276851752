/*
 * Pairs a file path with a save directory as two plain string properties.
 */
namespace RaldaVia.SendProblem
{
    public class ZFile
    {
        private string myFile;

        public string File
        {
            get { return myFile; }
            // Any value is stored as given, including null or empty, with no check.
            set { myFile = value; }
        }

        private string mySaveDir;

        public string SaveDir
        {
            get { return mySaveDir; }
            set { mySaveDir = value; }
        }

    }
}
