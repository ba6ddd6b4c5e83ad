// Stand-in for the maker's resource library (GUIResourceLib): texts from Glossary/<module>.<language>.txt
// beside the program, and blank placeholder images for the art that is not to be had.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DSS.GUIResourceLib
{
    /// <summary>
    /// The texts of one language, read from lines "id=text".
    /// </summary>
    public static class Glossary
    {
        private static readonly Dictionary<int, string> texts = new Dictionary<int, string>();

        public static void Initialize(string module, string language)
        {
            texts.Clear();
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Glossary"), module + "." + language + ".txt");
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                int id;
                if (separator > 0 && int.TryParse(line.Substring(0, separator), out id))
                {
                    texts[id] = line.Substring(separator + 1);
                }
            }
        }

        public static string GetString(int id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : "";
        }

        public static string GetStringReplace(int id)
        {
            return GetString(id).Replace("&", "");
        }
    }

    /// <summary>
    /// Images and icons by name: one blank placeholder per name.
    /// </summary>
    public static class Accessor
    {
        private static readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
        private static readonly Dictionary<string, Icon> icons = new Dictionary<string, Icon>();

        public static Image GetImage(string name)
        {
            Image image;
            if (!images.TryGetValue(name, out image))
            {
                image = new Bitmap(16, 16);
                images[name] = image;
            }
            return image;
        }

        public static Icon GetIcon(string name)
        {
            Icon icon;
            if (!icons.TryGetValue(name, out icon))
            {
                icon = Icon.FromHandle(new Bitmap(32, 32).GetHicon());
                icons[name] = icon;
            }
            return icon;
        }
    }
}

namespace DSS.GUIControlLib
{
    /// <summary>
    /// Toolbar images that depend on a state and the icon size: blank placeholders, 16 or 32 px.
    /// </summary>
    public class ToolBarInfo
    {
        public enum ToolBarType
        {
            TT_HOTKEY_ON,
            TT_HOTKEY_OFF,
            TT_PLAYBACKDEV_DVR,
            TT_PLAYBACKDEV_PC
        }

        public enum IconSize
        {
            IS_SMALL,
            IS_LARGE
        }

        private readonly Dictionary<KeyValuePair<ToolBarType, IconSize>, Image> images = new Dictionary<KeyValuePair<ToolBarType, IconSize>, Image>();

        public Image GetImage(ToolBarType type, IconSize size)
        {
            KeyValuePair<ToolBarType, IconSize> key = new KeyValuePair<ToolBarType, IconSize>(type, size);
            Image image;
            if (!images.TryGetValue(key, out image))
            {
                int pixels = (size == IconSize.IS_SMALL) ? 16 : 32;
                image = new Bitmap(pixels, pixels);
                images[key] = image;
            }
            return image;
        }
    }
}
