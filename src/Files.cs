/*
 * IsFileLocked tries to open a file for exclusive read-write access and reports whether that open
 * failed with an IOException.
 */
namespace eMouse
{
    using System.IO;

    internal class Files
    {
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // FileShare.None makes the open fail if any other handle is open; a missing file
                // throws FileNotFoundException, an IOException, so it also returns true.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException) 
                {return true;}
            finally
            { 
                if (stream != null)
                stream.Close(); }
            return false;
        }
    }
}
