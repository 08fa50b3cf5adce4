using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// The one set of data, settings and drawing resources that every page shares, made on first
    /// use. The saved results, language and sensitivity are read back here at start.
    /// </summary>
    public class Common
    {
        private static Common instance;

        public static Common Instance
        {
            get
            {
                if (instance == null)
                    instance = new Common();
                return instance;
            }
        }

        public MainForm MainForm;
        public Language Language = new Language();
        public Config Config = new Config();
        public GPData GPData = new GPData();
        public DriverData DriverData = new DriverData();
        public TeamData TeamData = new TeamData();
        public ResultData ResultData = new ResultData();

        /// <summary>
        /// The area the pages lay themselves out in. MainForm_Resize sets it; until then it is the
        /// primary screen's working area too.
        /// </summary>
        public Rectangle ClientRectangle = Screen.PrimaryScreen.WorkingArea;
        /// <summary>
        /// The page on top draws into PaintBitmap; PaintCopyBitmap keeps the outgoing page of a
        /// slide. Both cover ClientRectangle.
        /// </summary>
        public Bitmap PaintBitmap;
        public Graphics PaintGraphics;
        public Bitmap PaintCopyBitmap;
        public Graphics PaintCopyGraphics;

        /// <summary>
        /// A desktop host has no touch screen, so the window title shows the page's title.
        /// </summary>
        public bool TouchDevice = false;
        /// <summary>
        /// Pixels a press must move before it counts as a drag rather than a tap.
        /// </summary>
        public int UISensitivity;
        public Font Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular);
        public Brush FontBrush = new SolidBrush(Color.Black);

        private Common()
        {
            ResultData.LoadResults(Config.strBaseKey);
            Language.setLanguage(Config.strLanguage);
            UISensitivity = Config.nUISensitivity;

            PaintBitmap = new Bitmap(ClientRectangle.Right, ClientRectangle.Bottom);
            PaintGraphics = Graphics.FromImage(PaintBitmap);
            PaintCopyBitmap = new Bitmap(ClientRectangle.Right, ClientRectangle.Bottom);
            PaintCopyGraphics = Graphics.FromImage(PaintCopyBitmap);
        }

        /// <summary>
        /// The embedded image Images/name.png, scaled to width x height.
        /// </summary>
        public Bitmap LoadBitmap(string name, int width, int height)
        {
            using (Stream stream = typeof(Common).Assembly.GetManifestResourceStream("Images." + name + ".png"))
            using (Bitmap image = new Bitmap(stream))
                return new Bitmap(image, width, height);
        }
    }
}
