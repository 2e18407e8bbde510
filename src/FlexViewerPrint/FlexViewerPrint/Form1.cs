/*
 * Loads a saved report definition, sets the picture of its image field when the sample file exists
 * and renders it, then copies each rendered page as an image into a second report with no headers,
 * footers or margins, and shows that copy in the viewer.
 */
using C1.Win.FlexReport;
using System.Windows.Forms;

namespace FlexViewerPrint
{
    public partial class Form1 : Form
    {
        C1FlexReport report;

        ImageField field1;
        public Form1()
        {
            InitializeComponent();

            // create empty report
            this.report = new C1FlexReport();

            // Both this path and the image path below resolve against the process's current
            // directory.
            report.Load("../../ImageReport.flxr", "Interactive Report");

            field1 = (ImageField)report.Fields["Field1"];

            if (System.IO.File.Exists("../../Sample.jpg"))
            {
                field1.Picture = "../../Sample.jpg";
                report.Render();
            }


            C1FlexReport report2 = new C1FlexReport();

            // Zeroing headers, footers and margins leaves only the detail subsections holding page
            // images.
            report2.Sections.PageFooter.Height = 0;
            report2.Sections.PageHeader.Height = 0;
            report2.Sections.Header.Height = 0;
            report2.Sections.Footer.Height = 0;
            report2.Layout.MarginBottom = 0;
            report2.Layout.MarginLeft = 0;
            report2.Layout.MarginRight = 0;
            report2.Layout.MarginTop = 0;
            report2.Sections.Detail.AutoHeight = AutoSizeBehavior.CanGrowAndShrink;
            report2.Sections.Detail.Visible = true;


            // Each source page gets its own subsection, so a three-page report yields three
            // subsections.
            for (int i = 0; i <= report.PageCount - 1; i++)
            {
                ImageField imageField = new ImageField();
                SubSection subsection = report2.Sections.Detail.SubSections.Add();
                subsection.Visible = true;
                // A fixed height of one page, with AutoHeight off, keeps each copied image on its
                // own page.
                subsection.Height = report2.Layout.PageSize.Height;
                subsection.AutoHeight = AutoSizeBehavior.None;
                imageField.Picture = report.GetPageImage(i);
                imageField.Left = 0;
                imageField.Top = 0;
                imageField.AutoWidth = AutoSizeBehavior.CanGrow;
                imageField.AutoHeight = AutoSizeBehavior.CanGrowAndShrink;
                subsection.Fields.Add(imageField);
            }


            // From here the field refers to the copy, which is what gets rendered and shown.
            report = report2;

            report.Render();

            this.c1FlexViewer.DocumentSource = report;

        }
    }
}
