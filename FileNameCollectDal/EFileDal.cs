/*
 * Scans every file under the given directories and their subfolders, groups them by file name or,
 * when getHash is set, by the MD5 hash of their contents, and prints each group of two or more.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Factory;

namespace FileNameCollectDal
{
    public class EFileDal : IFiles
    {
        public bool FindRepeatFile(string[] directoriesName, bool getHash)
        {
            var groups = directoriesName
                .SelectMany(directory => Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
                .GroupBy(file => getHash ? Convert.ToHexString(MD5.HashData(File.ReadAllBytes(file))) : Path.GetFileName(file))
                .Where(group => group.Count() > 1)
                .ToList();
            foreach (var group in groups)
            {
                Console.WriteLine(string.Join(" = ", group.Select(Path.GetFullPath)));
            }
            // True when at least one group was printed.
            return groups.Count > 0;
        }
    }
}
