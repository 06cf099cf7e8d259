/*
 * Maps a banner key to an image brush and a click-through link, using static dictionaries filled
 * on the first AtBrush or AtLink call. SetupLocalResource walks a flat array of key and link
 * pairs, loads each image from a relative resource URI built from the key, and stores both. AtLink
 * also appends query parameters for the application version, the edition, and the current and
 * original cultures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;

namespace Renrano.UserControlLibrary
{
    public static class BunnerLoaclResource
    {
        private static Dictionary<string, ImageBrush> _resources = new Dictionary<string, ImageBrush>();
        private static Dictionary<string, string> _links = new Dictionary<string, string>();
        /// <summary>
        /// This flag is set before loading starts, so any later call returns immediately, even if
        /// the first load stopped partway.
        /// </summary>
        private static bool _setup;

        public static void SetupLocalResource()
        {
            if (_setup)
                return;
            _setup = true;
            // The array alternates key, link, key, link, so its length must stay even, or
            // keyCollections[i + 1] would go out of range.
            string[] keyCollections = new string[]
            {
                "1", "https://www.banner.example/top",
                "Practices2023", "https://www.banner.example/practices2023",
                "June", "https://www.banner.example/june",
                "BeginnerSeminar", "https://www.banner.example/seminar/beginner",
                "BCN", "https://www.banner.example/bcn",
                "2", "https://www.banner.example/campaign",
                "RE-DAY11", "https://www.banner.example/reday/11",
                "RE-DAY12", "https://www.banner.example/reday/12",
                "RE-DAY13", "https://www.banner.example/reday/13",
                "RE-DAY14", "https://www.banner.example/reday/14",
                "RE-DAY15", "https://www.banner.example/reday/15",
                "2022F", "https://www.banner.example/2022f",
                "CQ203H20", "https://www.banner.example/cq203h20",
                "2021Sakura", "https://www.banner.example/2021sakura",
                "2021_7_6", "https://www.banner.example/2021/7/6",
                "2021_7_27", "https://www.banner.example/2021/7/27",
                "2021_8_24", "https://www.banner.example/2021/8/24",
                "2021_11_9", "https://www.banner.example/2021/11/9",
                "180201", "https://www.banner.example/180201",
                "FEWOJFEAO", "https://www.banner.example/en/1",
                "FEWOPFJA", "https://www.banner.example/en/2",
                "OFWIaFE", "https://www.banner.example/en/3",
                "OFEWIAJFIea", "https://www.banner.example/en/4",
            };

            for (int i = 0; i < keyCollections.Length; i += 2)
            {
                string key = keyCollections[i];
                string at = keyCollections[i + 1];
                ImageBrush imageBrush = BunnerLoaclResource.LoadFromResource(key);
                // The indexer overwrites any earlier entry with the same key. A failed image load
                // stores a null brush, so AtBrush returns null for that key.
                _resources[key] = imageBrush;
                _links[key] = at;
            }
        }

        public static ImageBrush LoadFromResource(string image_file_name)
        {
            try
            {
                // The URI is relative, under "Bunner/", and built from the key with F. Any
                // exception from building the brush is swallowed and becomes a null result.
                return new ImageBrush(new BitmapImage(new System.Uri("Bunner/{0}".F(image_file_name), System.UriKind.Relative)));
            }
            catch
            {
                return null;
            }
        }

        public static ImageBrush AtBrush(string key)
        {
            BunnerLoaclResource.SetupLocalResource();
            return _resources.At(key);
        }

        public static string AtLink(string key)
        {
            BunnerLoaclResource.SetupLocalResource();
            string at = _links.At(key);
            // An unknown key returns null unchanged. Otherwise both branches append the same four
            // parameters (pv, e, la, lc), so every returned link carries them.
            if (at != null)
            {
                if (at.Contains("longlike"))
                    at += "?pv={0}&e={1}&la={2}&lc={3}".F(ApplicationPath.CurrentApplicationVersion, ApplicationPath.CurrentProgramEdition, LM.CurrentCulture, LM.OriginalCulture);
                else
                    at += "?pv={0}&e={1}&la={2}&lc={3}".F(ApplicationPath.CurrentApplicationVersion, ApplicationPath.CurrentProgramEdition, LM.CurrentCulture, LM.OriginalCulture);
            }
            return at;
        }
    }
}
