/*
 * Maps a category name to a list of folder names that belong to that category. The single method
 * lowercases the requested category, switches on it, and returns a newly built string array for
 * each known category or null for anything else. No state is kept between calls, so it can be
 * called any number of times in any order. The lists are plain literals of exact strings. Some
 * names repeat within a list, and a few appear under more than one category.
 */
using System;

namespace StartMenuSorter
{
    public class FolderRule : Rule
    {
        public FolderRule()
        {
        }

        /// <summary>
        /// Each case builds its array from an initializer, so every call returns a new array and a
        /// caller can change the result without affecting later calls. A null ruleType throws at
        /// the ToLower call instead of returning null.
        /// </summary>
        public string[] getFolderRules(string ruleType)
        {
            // Lowercasing makes the match case-insensitive, so "Games" becomes "games" and selects
            // the games case. Surrounding spaces are not trimmed, so " games" falls through to
            // default.
            ruleType = ruleType.ToLower();
            switch (ruleType)
            {
                case "multimedia":
                    // Entries are exact name strings. "Kodi" and "MusicBee" each occur twice here,
                    // so anything that counts or walks the entries sees both copies.
                    string[] multimedia = {"Freemake", "BabelSoft", "Macgo Windows Blu-ray Player", "XBMC", "Thumbnail me 3.0",
                    "DFX Audio Enhancer", "Clementine", "Picasa 3", "MSI Afterburner", "Wondershare", "Shark007 Codecs",
                    "VideoLAN", "Mp3tag", "DivX", "Youtube Downloader HD", "Lightscreen", "Microsoft Silverlight", "Razer",
                    "iTunes", "RivaTuner Statistics Server", "Lightworks", "Evernote", "ICVT Ltd", "Adobe", "Corel", "Futuremark",
                    "Kodi", "Skype", "Kodi", "Corel PaintShop Pro X7", "RocketDock", "MPC-HC x64", "Sublight", "MusicBee",
                    "Corel PaintShop Pro X8", "Tomahawk", "abrMate", "MKVToolNix", "ClipGrab", "Krita (x64)", "Krita (x32)",
                    "MusicBee", "MPC-HC", "Handbrake", "K-Lite Codec Pack", "XnViewMP"};
                    return multimedia;

                case "utilities":
                    // "Unchecky" is also in the maintenance list, so the same folder name is
                    // claimed by two categories.
                    string[] utilities = {"WinRAR", "Winzip", "TeraCopy", "PeaZip", "Everything", "SABnzbd", "AShampoo", "BurnAware Free",
                    "Sandboxie", "NVIDIA Corporation", "NexusFont", "MEGAsync", "MagicDisc", "JDownloader", "IObit Uninstaller",
                    "Hotspot Shield", "Free Alarm Clock", "Enhanced Mitigation Experience Toolkit", "Chundle", "Binreader", "AutoHotkey",
                    "GIGABYTE", "Logitech", "Java", "OpenOffice 4.1.0", "Nero", "LightScribe Direct Disc Labeling", "Unchecky",
                    "Oracle VM VirtualBox", "Driver Booster 2", "WinMerge", "Google Drive", "NeoSmart Technologies", "Andy",
                    "Windows Virtual PC", "Microsoft Windows AIK", "Microsoft Xbox 360 Accessories", "EULAlyzer", "SoftPerfect RAM Disk",
                    "LibreOffice 4.4", "SurDoc", "Samsung", "VIA XHCI UASP Utility", "WinCDEmu", "IObit Malware Fighter", "CyberGhost 5",
                    "Gigabyte Speed", "Intel", "SpeedFan", "Process Lasso", "Clean Master", "LastPass", "TinyWall", "MiPony",
                    "NifTools", "KeyFreeze", "Unified Remote 3", "WinPcap", "MediaFire Desktop", "GPSoftware", "qBittorrent",
                    "Tixati", "OpenOffice 4.1.2", "LibreOffice 5.0", "cFosSpeed Traffic Shaping", "SnelNL", "AntiCryptoWall",
                    "Resource Tuner", "Advanced SystemCare", "NZBGet", "LibreOffice 5.0.4", "Hourglass"};
                    return utilities;

                case "maintenance":
                    string[] maintenance = { "Auslogics", "Glary Utilities 5", "CCleaner", "IObit Unlocker", "CrystalDiskMark",
                    "CrystalDiskInfo", "Malwarebytes Anti-Malware", "O&O Software","SUPERAntiSpyware","Restore Point Creator",
                    "SpywareBlaster","Unchecky","SlimDrivers","Adobe Reader 64-bit fixes","VirusTotal Uploader 2.2",
                    "AVG PC TuneUp 2015", "Defraggler", "Intel Driver Update Utility", "Speccy", "Spybot - Search & Destroy 2",
                    "Samsung Magician", "Wise Care 365", "EasyUEFI", "Active@ Disk Image", "Reason Core Security",
                    "Malwarebytes Anti-Exploit", "Bitdefender 2015", "CCleaner Cloud", "Malwarebytes", "AVG PC TuneUp 2016", "Bitdefender 2016"};
                    return maintenance;

                case "backup":
                    // Backup is a folder-only category. The link lookup has no case for it.
                    string[] backup = { "Acronis", "Hekasoft Backup & Restore", "MozBackup" };
                    return backup;

                case "browsers":
                    string[] browsers = { "Google Chrome", "Chrome Apps", "Maxthon Nitro" };
                    return browsers;

                case "games":
                    // "GOG.com" is listed twice in this array.
                    string[] games = { "Steam", "Battle.net", "Glyph", "GOG.com", "Uplay", "Metro 2033 Redux", "Origin", "LOOT",
                    "Nexus Mod Manager", "Flawless Widescreen", "Game Assistant", "StarCraft II",
                    "Sherlock Holmes Crimes and Punishments", "World of Warcraft", "Call of Duty Advanced Warfare",
                    "Dragon Age Origins", "Dragon Age Inquisition", "Command and Conquer Generals and Zero Hour",
                    "Command and Conquer Red Alert 2", "Westwood Online", "Ubisoft", "Far Cry 4", "Mass Effect 3",
                    "Command and Conquer 3 Tiberium Wars and Kane's Wrath", "ME3Launcher", "Battlefield 3", "Battlefield 4",
                    "Homeworld Remastered Collection", "Infinite Dreams", "Unofficial Fallout 3 Patch", "Heroes of the Storm",
                    "Hearthstone", "Grey Goo", "Broken Age", "Bethesda Softworks", "Lara Croft and the Temple of Osiris",
                    "GOG.com", "Electronic Arts Inc" };
                    return games;

                case "development":
                    // "GitHub, Inc" is listed twice. A name containing a comma is still a single
                    // entry and is never split.
                    string[] development = { "phpDesigner 8", "JetBrains", "HeidiSQL", "MySQL", "Apache Server", "Python 3.4",
                    "Android Studio", "Java Development Kit", "CodeLite", "MONyog", "GitHub, Inc", "Windows Kits", "Python 3.5",
                    "Microsoft Expression", "Visual Studio 2015", "Git", "GitHub, Inc" };
                    return development;

                case "administration":
                    // Returns a one-element array holding an empty string, not an empty array or
                    // null. Callers get Length 1 and must cope with that empty entry.
                    string[] administration = { "" };
                    return administration;

                case "email":
                    // Gives the same single empty-string result as administration.
                    string[] email = { "" };
                    return email;

                default:
                    // Any other category, including an empty string, yields null rather than an
                    // empty array, so callers must check for null before iterating.
                    return null;
            }
        }
    }
}
