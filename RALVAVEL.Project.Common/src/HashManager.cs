/*
 * Records an SHA-1 hash of a source file under each asset key, so callers can skip copying assets
 * whose files are unchanged. Load sets the backing file and reads it as alternating key and hash
 * lines. NeedsCopy compares a file's current hash with the stored one, and SetHash records the
 * current hash. Save writes all pairs back to the path that Load set, and writes nothing if Load
 * was never called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace RALVAVEL.Project.Common
{
    static class Hashing
    {
        /// <summary>
        /// Returns null when the file does not exist. Otherwise the whole file is read into memory
        /// before hashing.
        /// </summary>
        public static string Hash_Sha1( string file)
        {

            if (File.Exists(file))
            {
                byte[] contents = File.ReadAllBytes(file);

                using (SHA1CryptoServiceProvider sha = new System.Security.Cryptography.SHA1CryptoServiceProvider())
                {
                    // BitConverter formats the 20 hash bytes as upper-case hex pairs separated by
                    // hyphens, giving a 59-character string.
                    return System.BitConverter.ToString(sha.ComputeHash(contents));
                }
            }
            else
                return null;
        
        }
    }

    public class HashManager
    {
        private Dictionary<string, string> Hashes = new Dictionary<string, string>();

        string _Filename;

        public void Load(string filename)
        {
            _Filename = filename;

            if (File.Exists(filename))
            {
                var reader = File.OpenText(filename);

                while (true)
                {
                    var line = reader.ReadLine();
                    if (line == null) break;

                    // A trailing key with no hash line after it is stored with a null hash.
                    var hash = reader.ReadLine();

            
                    UpdateHash(line, hash);
                }

                reader.Close();
            }
        }

        private void UpdateHash(string AssetKey, string hash)
        {
            // The indexer overwrites an existing entry, so with duplicate keys the last pair read
            // wins.
            Hashes[AssetKey] = hash;
           
        }

        public void SetHash(string Filename, string AssetKey)
        {
            UpdateHash(AssetKey, Hashing.Hash_Sha1(Filename));
        }

        public bool NeedsCopy(string Filename, string AssetKey)
        {

            if (!Hashes.ContainsKey(AssetKey))
            {
                // Not in list..
                return true;
            }

            // A missing file hashes to null, so it counts as changed unless the stored hash is
            // also null.
            if (Hashes[AssetKey] != Hashing.Hash_Sha1(Filename))
            {
                // Hash has changed...
                return true;
            }
            
            // No change.
            return false;
        }


        public void Save()
        {
            if (_Filename != null)
            {
                // CreateText overwrites the whole file. Keys are written in dictionary enumeration
                // order.
                var writer = File.CreateText(_Filename);

                foreach (string key in Hashes.Keys)
                {
                    writer.WriteLine(key);
                    writer.WriteLine(Hashes[key]);
                }

                writer.Close();
            }
        }
    }
}
