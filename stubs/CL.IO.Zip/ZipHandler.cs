// Stand-in for the CL.IO.Zip zip wrapper, written for this project from how its forms use it;
// the zip work is handed on to SharpZipLib.

namespace CL.IO.Zip
{
    using System;
    using System.IO;
    using ICSharpCode.SharpZipLib.Zip;

    /// <summary>
    /// Packs a folder into a password zip whose entries start with the folder's own name, and
    /// unpacks one into a folder; progress is reported from 0 to 100.
    /// </summary>
    public class ZipHandler
    {
        private static readonly ZipHandler instance = new ZipHandler();

        public static ZipHandler GetInstance()
        {
            return instance;
        }

        public void PackDirectory(string directory, string zipFile, string password, Action<double> progress)
        {
            DirectoryInfo root = new DirectoryInfo(Path.GetFullPath(directory));
            string[] dirs = Directory.GetDirectories(root.FullName, "*", SearchOption.AllDirectories);
            string[] files = Directory.GetFiles(root.FullName, "*", SearchOption.AllDirectories);
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFile)))
            {
                zip.Password = password;
                zip.PutNextEntry(new ZipEntry(root.Name + "/"));
                foreach (string dir in dirs)
                {
                    zip.PutNextEntry(new ZipEntry(EntryName(root, dir) + "/"));
                }
                for (int i = 0; i < files.Length; i++)
                {
                    zip.PutNextEntry(new ZipEntry(EntryName(root, files[i])) { DateTime = File.GetLastWriteTime(files[i]) });
                    using (FileStream input = File.OpenRead(files[i]))
                    {
                        input.CopyTo(zip);
                    }
                    progress((i + 1) * 100.0 / files.Length);
                }
            }
            progress(100);
        }

        public void UnpackAll(string zipFile, string directory, string password, Action<double> progress)
        {
            using (ZipFile zip = new ZipFile(zipFile))
            {
                zip.Password = password;
                for (int i = 0; i < zip.Count; i++)
                {
                    ZipEntry entry = zip[i];
                    string path = Path.Combine(directory, entry.Name);
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (Stream input = zip.GetInputStream(entry))
                        using (FileStream output = File.Create(path))
                        {
                            input.CopyTo(output);
                        }
                    }
                    progress((i + 1) * 100.0 / zip.Count);
                }
            }
        }

        private static string EntryName(DirectoryInfo root, string path)
        {
            return root.Name + "/" + path.Substring(root.FullName.Length).Trim('/', '\\').Replace('\\', '/');
        }
    }
}
