/*
 * Maps a category name to a list of link names, following the same steps as the folder lookup:
 * lowercase the category, switch on it, and return a new literal array or null. It covers eight
 * categories and has no "backup" case. So "backup" returns null here, while the folder lookup
 * returns three names for it. Some names repeat within a list, and "Windows Media Center" sits
 * under both multimedia and administration.
 */
using System;

namespace StartMenuSorter
{
    public class LinkRule : Rule
    {
        public LinkRule()
        {
        }

        public string[] getLinkRules(string ruleType)
        {
            // Matching is case-insensitive but not trimmed, and a null ruleType throws here.
            ruleType = ruleType.ToLower();
            switch (ruleType)
            {
                case "utilities":
                    // "µTorrent" is listed twice. Its non-ASCII first character means it matches
                    // only a name spelled with that same character.
                    string[] utilities = {"TeamViewer 10", "TeamViewer 11", "Adobe Reader XI", "WinZip", "CDBurnerXP", "KeePass 2", "NETGEAR Genie",
                    "µTorrent", "LibreOffice 4.4", "Dev Eject", "Windows Anytime Upgrade", "Acrobat Reader DC", "Acronis True Image 2015",
                    "Acronis True Image 2016", "µTorrent", "LibreOffice 5", "LibreOffice 5.0.4", "Subtitles", "PrintDialog",
                    "Optional Features", "OneDrive", "MiracastView"};
                    return utilities;

                case "maintenance":
                    string[] maintenance = { "Glary Utilities 5", "AVG PC TuneUp 2015", "Spybot-S&D Start Center", "Secunia PSI", "AVG PC TuneUp 2016" };
                    return maintenance;

                case "multimedia":
                    string[] multimedia = { "paint.net", "PNGGauntlet", "Apple Software Update", "Windows Media Player",
                    "Windows Media Center", "Adobe Creative Cloud", "Adobe Photoshop CC 2014", "Adobe Photoshop CC 2015", "Spotify" };
                    return multimedia;

                case "browsers":
                    string[] browsers = { "Waterfox", "Mozilla Firefox", "Opera", "Opera Beta", "Internet Explorer" };
                    return browsers;

                case "email":
                    string[] email = { "Mozilla Thunderbird" };
                    return email;

                case "administration":
                    // "Desktop Gadget Gallery" and "Windows Media Center" each appear twice in
                    // this list.
                    string[] administration = { "Default Programs", "Desktop Gadget Gallery", "Windows DVD Maker",
                    "Windows Fax and Scan", "Windows Media Center", "Windows Update", "XPS Viewer", "Desktop Gadget Gallery",
                    "Windows Media Center" };
                    return administration;

                case "development":
                    string[] development = { "SharpDevelop 5.1", "SharpDevelop 5.0", "Sublime Text 3", "Audacity", "Visual Studio 2015", "Blend for Visual Studio 2015" };
                    return development;

                case "games":
                    string[] games = { "Steam" };
                    return games;

                default:
                    // Unknown categories, including "backup", return null.
                    return null;
            }
        }
    }
}
