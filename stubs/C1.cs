// Stand-in for ComponentOne's FlexReport, C1Document and FlexViewer, which no registry serves.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using C1.Win.C1Document;

namespace C1.Win.C1Document
{
    public class C1DocumentSource
    {
        protected List<Image> pages = new List<Image>();
        public int PageCount => pages.Count;
        public Image GetPageImage(int pageIndex) => pages[pageIndex];
    }
}

namespace C1.Win.FlexReport
{
    public enum AutoSizeBehavior { None, CanGrow, CanGrowAndShrink }

    public class ImageField
    {
        public string Name;
        public object Picture;
        public double Left, Top, Width, Height;
        public AutoSizeBehavior AutoWidth, AutoHeight;
    }

    public class SubSection
    {
        public bool Visible = true;
        public double Height;
        public AutoSizeBehavior AutoHeight;
        public List<ImageField> Fields = new List<ImageField>();
    }

    public class SubSectionCollection : List<SubSection>
    {
        public SubSection Add() { Add(new SubSection()); return this[Count - 1]; }
    }

    public class Section : SubSection
    {
        public SubSectionCollection SubSections = new SubSectionCollection();
    }

    public class Sections
    {
        public Section Header = new Section(), PageHeader = new Section(), Detail = new Section(), PageFooter = new Section(), Footer = new Section();
    }

    public class Layout
    {
        public double MarginLeft = 100, MarginTop = 100, MarginRight = 100, MarginBottom = 100;
        public SizeF PageSize = new SizeF(850, 1100);
    }

    public class C1FlexReport : C1DocumentSource
    {
        public Sections Sections = new Sections();
        public Layout Layout = new Layout();
        public Dictionary<string, ImageField> Fields = new Dictionary<string, ImageField>();

        /// <summary>
        /// Reads only ImageField elements and section Height attributes from the named report,
        /// whereas the real FlexReport loads every field type and report setting.
        /// </summary>
        public void Load(string fileName, string reportName)
        {
            foreach (var element in XDocument.Load(fileName).Descendants("Report").First(e => (string)e.Attribute("Name") == reportName).Elements())
            {
                var section = (Section)typeof(Sections).GetField(element.Name.LocalName).GetValue(Sections);
                section.Height = (double?)element.Attribute("Height") ?? 0;
                foreach (var f in element.Elements("ImageField"))
                {
                    var field = new ImageField { Name = (string)f.Attribute("Name"), Left = (double)f.Attribute("Left"), Top = (double)f.Attribute("Top"), Width = (double)f.Attribute("Width"), Height = (double)f.Attribute("Height") };
                    section.Fields.Add(field);
                    Fields[field.Name] = field;
                }
            }
        }

        /// <summary>
        /// Draws only image fields, and never page header or page footer fields, onto white bitmap
        /// pages, while the real FlexReport renders every field kind in every section.
        /// </summary>
        public void Render()
        {
            pages.Clear();
            double first = Layout.MarginTop + Sections.PageHeader.Height, top = first, bottom = Layout.PageSize.Height - Layout.MarginBottom - Sections.PageFooter.Height;
            Graphics graphics = null;
            foreach (var band in new[] { Sections.Header, Sections.Detail }.Concat(Sections.Detail.SubSections).Concat(new[] { Sections.Footer }).Where(b => b.Visible))
            {
                var drawn = band.Fields.Select(f =>
                {
                    var image = f.Picture as Image ?? (f.Picture is string file ? Image.FromFile(file) : null);
                    return new { f, image, Width = image == null || f.AutoWidth == 0 ? f.Width : image.Width, Height = image == null || f.AutoHeight == 0 ? f.Height : image.Height };
                }).ToList();
                double height = band.AutoHeight == 0 ? band.Height : drawn.Select(d => d.f.Top + d.Height).DefaultIfEmpty(0).Max();
                if (graphics == null || top + height > bottom)
                {
                    pages.Add(new Bitmap((int)Layout.PageSize.Width, (int)Layout.PageSize.Height));
                    graphics = Graphics.FromImage(pages[pages.Count - 1]);
                    graphics.Clear(Color.White);
                    top = first;
                }
                foreach (var d in drawn.Where(d => d.image != null))
                    graphics.DrawImage(d.image, (float)(Layout.MarginLeft + d.f.Left), (float)(top + d.f.Top), (float)d.Width, (float)d.Height);
                top += height;
            }
        }
    }
}

namespace C1.Win.FlexViewer
{
    /// <summary>
    /// Unlike the real viewer, which draws and navigates pages itself, this panel shows each page
    /// as an auto-sized PictureBox stacked top to bottom.
    /// </summary>
    public class C1FlexViewer : FlowLayoutPanel, ISupportInitialize
    {
        public C1FlexViewer()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public C1DocumentSource DocumentSource
        {
            set
            {
                Controls.Clear();
                for (int i = 0; i < value.PageCount; i++)
                    Controls.Add(new PictureBox { Image = value.GetPageImage(i), SizeMode = PictureBoxSizeMode.AutoSize });
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
