/*
 * Searches and replaces within byte arrays by scanning pinned arrays with pointers. IndexesOf
 * reports every start offset of the needle, overlapping ones included. Replace builds on
 * IndexesOf: it drops overlapping hits, sizes the output from the count that remains, then
 * alternates between copying the untouched gaps and newValue into a new array.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static class Array_
    {
        /// <summary>
        /// Naive scan that returns the offset of the first full match, or -1. An empty needle
        /// matches at 0 in any non-empty haystack, and an empty haystack gives -1. The hNext &lt;
        /// hEnd check makes a needle that runs past the end fail.
        /// </summary>
        public unsafe static long IndexOf(this byte[] haystack, byte[] needle)
        {
            if (haystack == null || needle == null)
            {
                return -1;
            }

            fixed (byte* pH = haystack)
            fixed (byte* pN = needle)
            {
                byte* hEnd = pH + haystack.Length;
                byte* nEnd = pN + needle.Length;
                for (byte* h = pH; h < hEnd; ++h)
                {
                    bool match = true;
                    byte* hNext = h;
                    for (byte* n = pN; match && n < nEnd; ++n, ++hNext)
                    {
                        match = hNext < hEnd && *n == *hNext;
                    }

                    if (match)
                    {
                        return h - pH;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Same scan as IndexOf but collects every match, so haystack {1,1,1} with needle {1,1}
        /// gives 0 and 1.
        /// </summary>
        public unsafe static List<long> IndexesOf(this byte[] haystack, byte[] needle)
        {
            List<long> list = new List<long>();

            if (haystack == null || needle == null)
            {
                return list;
            }

            fixed (byte* pH = haystack)
            fixed (byte* pN = needle)
            {
                byte* hEnd = pH + haystack.Length;
                byte* nEnd = pN + needle.Length;
                for (byte* h = pH; h < hEnd; ++h)
                {
                    bool match = true;
                    byte* hNext = h;
                    for (byte* n = pN; match && n < nEnd; ++n, ++hNext)
                    {
                        match = hNext < hEnd && *n == *hNext;
                    }

                    if (match)
                    {
                        list.Add(h - pH);
                    }
                }
            }
            return list;
        }

        public static byte[] Replace(this byte[] haystack, byte[] oldValue, byte[] newValue)
        {
            // Null arguments count as empty: a null newValue deletes each match, and a null
            // oldValue returns haystack as it is.
            oldValue = oldValue ?? new byte[0];
            newValue = newValue ?? new byte[0];

            if (haystack == null || haystack.Length == 0 || oldValue.Length == 0)
            {
                return haystack;
            }

            List<long> Indexes = new List<long>();
            long i = 0;
            foreach (long iter in haystack.IndexesOf(oldValue))
            {
                // Keeps a hit only if it starts at or after the end of the last kept hit. For
                // example, haystack {1,1,1,1} with oldValue {1,1} gives hits 0, 1 and 2: 0 is kept
                // (i becomes 2), 1 is skipped, and 2 is kept.
                if (iter >= i)
                {
                    Indexes.Add(iter);
                    i = iter + oldValue.Length;
                }
            }

            // Each replacement changes the length by newValue.Length - oldValue.Length, so in the
            // example above a one-byte newValue gives 4 - 2 * (2 - 1) = 2 bytes.
            byte[] retVal = new byte[haystack.Length -
                (Indexes.Count * (oldValue.Length - newValue.Length))];

            int from = 0, dest = 0;
            foreach (long i2 in Indexes)
            {
                int len = ((int)i2) - from;
                Buffer.BlockCopy(haystack, from, retVal, dest, len);
                dest += len;

                from = (int)i2 + oldValue.Length;
                Buffer.BlockCopy(newValue, 0, retVal, dest, newValue.Length);
                dest += newValue.Length;
            }

            Buffer.BlockCopy(haystack, from, retVal, dest, haystack.Length - from);

            return retVal;
        }
    }
}
