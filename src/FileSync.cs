/*
 * Keeps library files on disk in step with Track records. New moves a downloaded temp file to
 * LibraryRoot\Artist\Title.mp3, Update moves the file when the artist or title change, and Delete
 * removes it. Each operation removes the artist folder once it holds no files. Every path passes
 * through withinLibrary, which throws if the path resolves outside the library root. After a file
 * is placed, the external program at Config.ID3 writes the tags and is awaited before returning.
 */
using Sanderling.Models;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sanderling {
    public static class FileSync {
        public static void New(string tempFileName, Track track) {
            var destinationFilePath = withinLibrary(track.GetDestinationFile());
            var destinationDir = withinLibrary(track.GetArtistDir());
            if(!Directory.Exists(destinationDir)) Directory.CreateDirectory(destinationDir);
            // A file already at the destination is replaced by the new download.
            if(File.Exists(destinationFilePath)) File.Delete(destinationFilePath);

            var tempFilePath = string.Format("{0}\\{1}", Config.TempDir, tempFileName);
            File.Move(tempFilePath, destinationFilePath);

            encodeTrackData(track);
        }

        public static void Update(Track oldTrack, Track newTrack) {
            var oldFile = withinLibrary(oldTrack.GetDestinationFile());
            var newFile = withinLibrary(newTrack.GetDestinationFile());
            var newDir = withinLibrary(newTrack.GetArtistDir());
            var oldDir = withinLibrary(oldTrack.GetArtistDir());
            // Paths are compared ordinally. When they are equal, only the tags are rewritten.
            if(oldFile != newFile) {
                if(!Directory.Exists(newDir)) Directory.CreateDirectory(newDir);
                File.Move(oldFile, newFile);
            }
            encodeTrackData(newTrack);
            // The old artist folder goes only after the move, once it has no files left.
            deleteIfEmpty(oldDir);
        }

        public static void Delete(Track track) {
            var destinationFile = withinLibrary(track.GetDestinationFile());
            var artistDir = withinLibrary(track.GetArtistDir());
            if(File.Exists(destinationFile)) File.Delete(destinationFile);
            deleteIfEmpty(artistDir);
        }

        /// <summary>
        /// For example, with a library root of D:\Music, root becomes "D:\Music\". The path
        /// D:\Music\A\t.mp3 passes. D:\Music itself fails because it is not longer than root,
        /// D:\Musical\x fails on the prefix, and D:\Music\..\x resolves to D:\x and fails. The
        /// caller's original path is returned, not the resolved one.
        /// </summary>
        private static string withinLibrary(string path) {
            var root = Path.GetFullPath(Config.LibraryRoot + Path.DirectorySeparatorChar);
            // The trailing separator keeps sibling folders that share the root's name as a prefix
            // from passing.
            if(!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(path);
            if(full.Length <= root.Length || !full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException(string.Format("Path is outside the library folder: {0}", path));
            return path;
        }

        private static void deleteIfEmpty(string directory) {
            if(Directory.Exists(directory) && Directory.GetFiles(directory).Length == 0)
                Directory.Delete(directory);
        }

        private static void encodeTrackData(Track track) {
            Process process = new Process();
            process.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
            process.StartInfo.FileName = Config.ID3;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;
            // An empty album or year becomes a quoted single space so the option still receives a
            // value.
            process.StartInfo.Arguments = string.Format("-t \"{0}\" -a \"{1}\" -l \"{2}\" -y \"{3}\" \"{4}\"",
                escapeArgument(track.Title), 
                escapeArgument(track.Artist), 
                !string.IsNullOrEmpty(track.Album) ? escapeArgument(track.Album) : " ", 
                !string.IsNullOrEmpty(track.Year) ? escapeArgument(track.Year) : " ", 
                escapeArgument(track.GetDestinationFile()));
            process.Start();
            process.WaitForExit();
            process.Dispose();
        }

        /// <summary>
        /// Follows the Windows command-line quoting rules: backslashes before a quote are doubled
        /// and the quote is escaped, so a"b becomes a\"b. Trailing backslashes are doubled so they
        /// do not escape the closing quote, so x\ becomes x\\.
        /// </summary>
        private static string escapeArgument(string value) {
            if(string.IsNullOrEmpty(value)) return value;
            var escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            return Regex.Replace(escaped, @"(\\+)$", "$1$1");
        }
    }
}
