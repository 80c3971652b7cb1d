/*
 * Loads a notification popup's appearance from an XML file and applies it to a TaskbarNotifier.
 * ReadSkin builds the path to skin.xml under the application's skins folder, lets XmlSerializer
 * fill a Skin through its public properties, and turns image names into full paths.
 * SetTaskbarNotifier then copies onto the notifier only the settings the file supplied, leaving
 * the notifier's current values for the rest. Colours are held as Color but exposed as HTML
 * strings so they can be read from XML. Font styles are held as strings and turned into FontStyle
 * values only inside SetTaskbarNotifier, so ReadSkin must run before SetTaskbarNotifier.
 */
using System;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace CustomUIControls
{
    /// <summary>
    /// XmlSerializer reads and writes only the public read/write properties and public fields.
    /// Because no constructor is declared, the implicit parameterless one is available for the
    /// serializer and for ReadSkin.
    /// </summary>
    public class Skin
    {
        private string name = "";
        /// <summary>
        /// Kept out of the XML, so it is empty on a deserialized skin until ReadSkin sets it to the
        /// theme directory, trailing backslash included.
        /// </summary>
        [XmlIgnore()]
        public string folder = "";
        private string backgroundPath = "";
        /// <summary>
        /// Passed with both the background and the close bitmap, so one colour value serves both
        /// images.
        /// </summary>
        private Color invisible = Color.Gainsboro;
        private string closePath = "";
        private string normalTitleFontName = "";
        private string normalContentFontName = "";
        private float normalTitleFontSize = 8;
        private float normalContentFontSize = 8;
        /// <summary>
        /// The four FontStyle fields are private and have no property, so the serializer never
        /// fills them; SetTaskbarNotifier recomputes them from the style names on every call.
        /// </summary>
        private FontStyle normalTitleFontStyle = FontStyle.Regular;
        private FontStyle normalContentFontStyle = FontStyle.Regular;
        private FontStyle hoverTitleFontStyle = FontStyle.Regular;
        private FontStyle hoverContentFontStyle = FontStyle.Regular;
        private string normalTitleFontStyleName = "Regular";
        /// <summary>
        /// Hover style names start empty, which SetTaskbarNotifier resolves to the matching normal
        /// style.
        /// </summary>
        private string hoverTitleFontStyleName = "";
        private string normalContentFontStyleName = "Regular";
        private string hoverContentFontStyleName = "";
        /// <summary>
        /// An omitted rectangle stays Rectangle.Empty, and SetTaskbarNotifier then leaves the
        /// notifier's own rectangle unchanged.
        /// </summary>
        private Rectangle textRectangle;
        private Rectangle titleRectangle;
        private Point closePosition;
        /// <summary>
        /// Both flags default to true and are copied to the notifier unconditionally, so a skin
        /// that omits them resets the notifier to true.
        /// </summary>
        private bool keepVisibleOnMousOver = true;
        private bool reShowOnMouseOver = true;
        /// <summary>
        /// The four text colours start as Color.Empty. ColorTranslator.ToHtml gives an empty string
        /// for Color.Empty, and SetTaskbarNotifier reads that empty string as "not set".
        /// </summary>
        private Color normalTitleColor;
        private Color hoverTitleColor;
        private Color normalContentColor;
        private Color hoverContentColor;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public Rectangle TextRectangle
        {
            get
            {
                return this.textRectangle;
            }
            set
            {
                this.textRectangle = value;
            }
        }

        public Rectangle TitleRectangle
        {
            get
            {
                return this.titleRectangle;
            }
            set
            {
                this.titleRectangle = value;
            }
        }

        public string BackgroundBitmapPath
        {
            get
            {
                return this.backgroundPath;
            }
            set
            {
                this.backgroundPath = value;
            }
        }

        public string CloseBitmapPath
        {
            get
            {
                return this.closePath;
            }
            set
            {
                this.closePath = value;
            }
        }


        public Point CloseBitmapPosition
        {
            get
            {
                return this.closePosition;
            }
            set
            {
                this.closePosition = value;
            }
        }

        public string TitleFontName
        {
            get
            {
                return this.normalTitleFontName;
            }
            set
            {
                this.normalTitleFontName = value;
            }
        }

        public string ContentFontName
        {
            get
            {
                return this.normalContentFontName;
            }
            set
            {
                this.normalContentFontName = value;
            }
        }

        public float TitleFontSize
        {
            get
            {
                return this.normalTitleFontSize;
            }
            set
            {
                this.normalTitleFontSize = value;
            }
        }

        public float ContentFontSize
        {
            get
            {
                return this.normalContentFontSize;
            }
            set
            {
                this.normalContentFontSize = value;
            }
        }

        public string TitleFontStyle
        {
            get
            {
                return this.normalTitleFontStyleName;
            }
            set
            {
                this.normalTitleFontStyleName = value;
            }
        }

        public string HoverTitleFontStyle
        {
            get
            {
                return this.hoverTitleFontStyleName;
            }
            set
            {
                this.hoverTitleFontStyleName = value;
            }
        }

        public string ContentFontStyle
        {
            get
            {
                return this.normalContentFontStyleName;
            }
            set
            {
                this.normalContentFontStyleName = value;
            }
        }

        public string HoverContentFontStyle
        {
            get
            {
                return this.hoverContentFontStyleName;
            }
            set
            {
                this.hoverContentFontStyleName = value;
            }
        }

        public bool KeepVisibleOnMousOver
        {
            get
            {
                return this.keepVisibleOnMousOver;
            }
            set
            {
                this.keepVisibleOnMousOver = value;
            }
        }

        public bool ReShowOnMouseOver
        {
            get
            {
                return this.reShowOnMouseOver;
            }
            set
            {
                this.reShowOnMouseOver = value;
            }
        }

        /// <summary>
        /// Exposes the colour as text so XmlSerializer can read it. A named colour reads back by
        /// name, and a value such as "#FF00FF" becomes R=255, G=0, B=255. FromHtml turns an empty
        /// string into Color.Empty.
        /// </summary>
        public string InvisibleColor
        {
            get
            {
                return System.Drawing.ColorTranslator.ToHtml(this.invisible);
            }
            set
            {
                this.invisible = System.Drawing.ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// An empty or omitted element leaves Color.Empty, so the notifier keeps its current normal
        /// title colour.
        /// </summary>
        public string TitleColor
        {
            get
            {
                return System.Drawing.ColorTranslator.ToHtml(this.normalTitleColor);
            }
            set
            {
                this.normalTitleColor = System.Drawing.ColorTranslator.FromHtml(value);
            }
        }

        public string HoverTitleColor
        {
            get
            {
                return System.Drawing.ColorTranslator.ToHtml(this.hoverTitleColor);
            }
            set
            {
                this.hoverTitleColor = System.Drawing.ColorTranslator.FromHtml(value);
            }
        }

        public string ContentColor
        {
            get
            {
                return System.Drawing.ColorTranslator.ToHtml(this.normalContentColor);
            }
            set
            {
                this.normalContentColor = System.Drawing.ColorTranslator.FromHtml(value);
            }
        }

        public string HoverContentColor
        {
            get
            {
                return System.Drawing.ColorTranslator.ToHtml(this.hoverContentColor);
            }
            set
            {
                this.hoverContentColor = System.Drawing.ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// The notifier must not be null, because the last two assignments always use it. Calling
        /// this also overwrites this skin's four FontStyle fields.
        /// </summary>
        public void SetTaskbarNotifier(TaskbarNotifier taskbarNotifier)
        {
            // Rectangle.IsEmpty is true only when X, Y, Width and Height are all zero. So
            // 0,0,200,40 is applied, while an omitted or all-zero rectangle is skipped.
            if (!this.TextRectangle.IsEmpty)
                taskbarNotifier.ContentRectangle = this.TextRectangle;

            if (!this.TitleRectangle.IsEmpty)
                taskbarNotifier.TitleRectangle = this.TitleRectangle;

            // After ReadSkin this path already carries the theme directory prefix. A skin built by
            // hand must give a path the notifier can open as it stands.
            if (this.BackgroundBitmapPath.Length > 0)
                taskbarNotifier.SetBackgroundBitmap(this.BackgroundBitmapPath, this.invisible);

            if (this.CloseBitmapPath.Length > 0)
                taskbarNotifier.SetCloseBitmap(this.CloseBitmapPath, this.invisible, this.CloseBitmapPosition);

            // The length test reads the HTML string, not the Color, so it is zero only when the
            // stored colour is Color.Empty.
            if (this.TitleColor.Length > 0)
                taskbarNotifier.NormalTitleColor = this.normalTitleColor;

            if (this.ContentColor.Length > 0)
                taskbarNotifier.NormalContentColor = this.normalContentColor;

            // Without a hover colour the text keeps its normal colour on hover instead of the
            // notifier's previous hover colour; with neither, the notifier's hover colour stays.
            if (this.HoverTitleColor.Length > 0)
                taskbarNotifier.HoverTitleColor = this.hoverTitleColor;
            else if (this.TitleColor.Length > 0)
                taskbarNotifier.HoverTitleColor = this.normalTitleColor;

            if (this.HoverContentColor.Length > 0)
                taskbarNotifier.HoverContentColor = this.hoverContentColor;
            else if (this.ContentColor.Length > 0)
                taskbarNotifier.HoverContentColor = this.normalContentColor;

            // The match ignores case through ToLower and takes one style word only. A combined
            // value such as "Bold, Italic", an unknown word, or an empty string falls through to
            // Regular.
            switch (this.TitleFontStyle.ToLower())
            {
                case "bold":
                    this.normalTitleFontStyle = FontStyle.Bold;
                    break;
                case "italic":
                    this.normalTitleFontStyle = FontStyle.Italic;
                    break;
                case "regular":
                    this.normalTitleFontStyle = FontStyle.Regular;
                    break;
                case "strikeout":
                    this.normalTitleFontStyle = FontStyle.Strikeout;
                    break;
                case "underline":
                    this.normalTitleFontStyle = FontStyle.Underline;
                    break;
                default:
                    this.normalTitleFontStyle = FontStyle.Regular;
                    break;
            }

            // Same rule for the content text: one case-insensitive word, otherwise Regular.
            switch (this.ContentFontStyle.ToLower())
            {
                case "bold":
                    this.normalContentFontStyle = FontStyle.Bold;
                    break;
                case "italic":
                    this.normalContentFontStyle = FontStyle.Italic;
                    break;
                case "regular":
                    this.normalContentFontStyle = FontStyle.Regular;
                    break;
                case "strikeout":
                    this.normalContentFontStyle = FontStyle.Strikeout;
                    break;
                case "underline":
                    this.normalContentFontStyle = FontStyle.Underline;
                    break;
                default:
                    this.normalContentFontStyle = FontStyle.Regular;
                    break;
            }

            // The hover switches run after the normal ones because their default copies the normal
            // style just computed. With HoverTitleFontStyle empty and TitleFontStyle "Italic", the
            // hover title is Italic too.
            switch (this.HoverTitleFontStyle.ToLower())
            {
                case "bold":
                    this.hoverTitleFontStyle = FontStyle.Bold;
                    break;
                case "italic":
                    this.hoverTitleFontStyle = FontStyle.Italic;
                    break;
                case "regular":
                    this.hoverTitleFontStyle = FontStyle.Regular;
                    break;
                case "strikeout":
                    this.hoverTitleFontStyle = FontStyle.Strikeout;
                    break;
                case "underline":
                    this.hoverTitleFontStyle = FontStyle.Underline;
                    break;
                default:
                    this.hoverTitleFontStyle = this.normalTitleFontStyle;
                    break;
            }

            switch (this.HoverContentFontStyle.ToLower())
            {
                case "bold":
                    this.hoverContentFontStyle = FontStyle.Bold;
                    break;
                case "italic":
                    this.hoverContentFontStyle = FontStyle.Italic;
                    break;
                case "regular":
                    this.hoverContentFontStyle = FontStyle.Regular;
                    break;
                case "strikeout":
                    this.hoverContentFontStyle = FontStyle.Strikeout;
                    break;
                case "underline":
                    this.hoverContentFontStyle = FontStyle.Underline;
                    break;
                default:
                    this.hoverContentFontStyle = this.normalContentFontStyle;
                    break;
            }

            // The normal and hover fonts share name and size and differ only in style. With name
            // "Tahoma", the default size 8, style "bold" and no hover style, both are Tahoma 8pt
            // Bold. Without a name, both notifier fonts are left alone and the size and style
            // settings have no effect.
            if (this.TitleFontName.Length > 0)
            {
                taskbarNotifier.NormalTitleFont = new Font(this.TitleFontName, this.TitleFontSize, this.normalTitleFontStyle);
                taskbarNotifier.HoverTitleFont = new Font(this.TitleFontName, this.TitleFontSize, this.hoverTitleFontStyle);
            }

            // The same pairing applies to the content fonts, built only when a content font name
            // is given.
            if (this.ContentFontName.Length > 0)
            {
                taskbarNotifier.NormalContentFont = new Font(this.ContentFontName, this.ContentFontSize, this.normalContentFontStyle);
                taskbarNotifier.HoverContentFont = new Font(this.ContentFontName, this.ContentFontSize, this.hoverContentFontStyle);
            }

            taskbarNotifier.KeepVisibleOnMousOver = this.KeepVisibleOnMousOver;
            taskbarNotifier.ReShowOnMouseOver = this.ReShowOnMouseOver;
        }

        /// <summary>
        /// Takes the name of one subfolder of the skins folder. For example, "Blue" is looked up as
        /// StartupPath\skins\Blue\skin.xml. The Skin created on the first line is replaced by the
        /// deserialized one or dropped.
        /// </summary>
        public static Skin ReadSkin(string folder)
        {
            Skin skin = new Skin();
            string directory = Application.StartupPath + "\\skins\\" + folder + "\\";
            System.IO.DirectoryInfo directoryInfo = new DirectoryInfo(directory);
            System.IO.FileInfo finfo = new FileInfo(directory + "skin.xml");

            // Both the directory and the file are checked before opening. Otherwise execution
            // skips to the null return.
            if (directoryInfo.Exists && finfo.Exists)
            {
                // The file is opened read-only. The finally block closes it both after the return
                // inside try and when Deserialize throws; the exception still reaches the caller.
                FileStream fs = new FileStream(directory + "skin.xml", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Skin));
                    // The handlers are attached before Deserialize so that elements and attributes
                    // the Skin type does not map are reported while reading. Reading carries on
                    // past them.
                    serializer.UnknownNode += new XmlNodeEventHandler(serializer_UnknownNode);
                    serializer.UnknownAttribute += new XmlAttributeEventHandler(serializer_UnknownAttribute);
                    skin = (Skin)serializer.Deserialize(fs);
                    // Image names in the file are relative to the theme directory. The prefix is
                    // added once here, so a second pass would double it; an omitted name stays empty.
                    if (skin.BackgroundBitmapPath.Length > 0)
                        skin.BackgroundBitmapPath = directory + skin.BackgroundBitmapPath;
                    if (skin.CloseBitmapPath.Length > 0)
                        skin.CloseBitmapPath = directory + skin.CloseBitmapPath;
                    // Stored with the trailing backslash, matching the prefix put on the image
                    // paths.
                    skin.folder = directory;
                    return skin;
                }
                finally
                {
                    fs.Close();
                }
            }
            // Callers must check for null, which marks a missing folder or skin.xml rather than a
            // parse error.
            return null;
        }

        /// <summary>
        /// Shows the unmapped node's name and text separated by a tab, one blocking message box per
        /// node.
        /// </summary>
        private static void serializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
            MessageBox.Show(e.Name + "\t" + e.Text);
        }

        /// <summary>
        /// Shows the unmapped attribute as name='value' in its own message box.
        /// </summary>
        private static void serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            System.Xml.XmlAttribute attr = e.Attr;
            MessageBox.Show(attr.Name + "='" + attr.Value + "'");
        }
    }
}
