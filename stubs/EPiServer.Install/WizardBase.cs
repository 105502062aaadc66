/*
 * Stand-in for the installer host framework (EPiServer.Install.*) that loads the wizards. A plain
 * wizard form with Back/Next/Finish that runs a wizard the way the host does:
 *   1. a generic helper's constructor inserts its page into Pages at its index;
 *   2. PreShow(), then 3. MakeValuesUnique(), when the form loads;
 *   4. pages shown in order; Next raises ValidatingStep for the current page and stays on Error;
 *   5. after the last page PostShow(), then, with ShowSummaryPage, the summary page built from the
 *      WizardSummaryItem properties of the wizard and of its WizardSummaryExtension properties,
 *      their texts looked up in the ResourceManager of the WizardSummary attribute's ResourcesClass;
 *   6. Finish closes the form with DialogResult.OK.
 */
namespace EPiServer.Install.UI
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using EPiServer.Install.UI.Controls;
    using EPiServer.Install.UI.Wizards;

    public class WizardBase : Form
    {
        internal readonly List<WizardHelper> Helpers = new List<WizardHelper>();
        private readonly List<UserControl> pages = new List<UserControl>();
        private readonly Panel pagePanel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
        private readonly Button backButton = new Button { Text = "< Back", Width = 90 };
        private readonly Button nextButton = new Button { Text = "Next >", Width = 90 };
        private readonly Label statusLabel = new Label { AutoSize = true, ForeColor = Color.DarkRed };
        private int pageIndex = -1;

        public WizardBase()
        {
            Text = "Installation";
            ShowSummaryPage = true;
            Size = new Size(660, 520);
            StartPosition = FormStartPosition.CenterScreen;
            Banner = new PictureBox { Dock = DockStyle.Top, Height = 60, SizeMode = PictureBoxSizeMode.StretchImage };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            var cancelButton = new Button { Text = "Cancel", Width = 90, DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { cancelButton, nextButton, backButton, statusLabel });
            statusLabel.Margin = new Padding(3, 8, 20, 3);
            backButton.Click += (sender, e) => Back();
            nextButton.Click += (sender, e) => Next();
            CancelButton = cancelButton;
            Controls.Add(pagePanel);
            Controls.Add(buttons);
            Controls.Add(Banner);
        }

        public event EventHandler<StepValidationEventArgs> ValidatingStep;

        /// <summary>Raised after every ValidatingStep handler has run.</summary>
        internal event EventHandler<StepValidationEventArgs> StepValidated;

        /// <summary>The pages in the order they are shown.</summary>
        public IList<UserControl> Pages
        {
            get { return pages; }
        }

        /// <summary>Whether the summary page follows the last page; it does unless turned off.</summary>
        public bool ShowSummaryPage { get; set; }

        public string SeedName { get; set; }

        /// <summary>The page on screen: one of Pages, or the summary page after the last.</summary>
        public UserControl CurrentPage { get; private set; }

        protected PictureBox Banner { get; private set; }

        /// <summary>Next, or Finish on the last step: validates the page, then moves on.</summary>
        public void Next()
        {
            if (CurrentPage is SummaryControl)
            {
                Finish();
                return;
            }

            var args = new StepValidationEventArgs(CurrentPage);
            if (ValidatingStep != null)
            {
                ValidatingStep(this, args);
            }

            if (StepValidated != null)
            {
                StepValidated(this, args);
            }

            statusLabel.Text = args.Error ? "Correct the marked entries to continue." : string.Empty;
            if (args.Error)
            {
                return;
            }

            if (pageIndex < pages.Count - 1)
            {
                ShowPage(pageIndex + 1);
                return;
            }

            PostShow();
            if (ShowSummaryPage)
            {
                ShowSummary();
            }
            else
            {
                Finish();
            }
        }

        public void Back()
        {
            if (pageIndex > 0)
            {
                ShowPage(CurrentPage is SummaryControl ? pages.Count - 1 : pageIndex - 1);
            }
        }

        public virtual void BeforeShowSummary(Dictionary<string, List<SummaryItem>> categorizedSummaryItems)
        {
        }

        protected virtual void PreShow()
        {
        }

        protected virtual void PostShow()
        {
        }

        /// <summary>Takes the new seed and lets each helper refresh the values it derives from it.</summary>
        protected virtual void SeedNameUpdated(string newSeedName)
        {
            SeedName = newSeedName;
            foreach (var helper in Helpers)
            {
                helper.SeedNameUpdated(newSeedName);
            }
        }

        protected virtual void MakeValuesUnique()
        {
            foreach (var helper in Helpers.Where(helper => helper.UniqueValueHandlingEnabled))
            {
                helper.MakeValuesUnique();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            PreShow();
            MakeValuesUnique();
            ShowPage(0);
        }

        private void Finish()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ShowPage(int index)
        {
            pageIndex = index;
            Display(pages[index]);
            nextButton.Text = index == pages.Count - 1 && !ShowSummaryPage ? "Finish" : "Next >";
        }

        private void Display(UserControl page)
        {
            pagePanel.Controls.Clear();
            page.Dock = DockStyle.Fill;
            pagePanel.Controls.Add(page);
            CurrentPage = page;
            backButton.Enabled = pageIndex > 0;
        }

        private void ShowSummary()
        {
            var summary = GetType().GetCustomAttributes(typeof(WizardSummaryAttribute), true).Cast<WizardSummaryAttribute>().FirstOrDefault()
                          ?? new WizardSummaryAttribute();
            var resources = summary.ResourcesClass == null ? null : summary.ResourcesClass
                .GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .GetValue(null, null) as ResourceManager;
            Func<string, string> text = id => id == null ? null : (resources == null ? null : resources.GetString(id)) ?? id;

            var items = new Dictionary<string, List<SummaryItem>>();
            AddSummaryItems(this, "General", text, items);
            foreach (var property in GetType().GetProperties().Where(p => p.IsDefined(typeof(WizardSummaryExtensionAttribute), true)))
            {
                var extension = property.GetValue(this, null);
                if (extension != null)
                {
                    AddSummaryItems(extension, property.Name, text, items);
                }
            }

            BeforeShowSummary(items);
            Display(new SummaryControl(text(summary.TitleResourceId), items));
            nextButton.Text = "Finish";
        }

        private static void AddSummaryItems(object owner, string defaultCategory, Func<string, string> text, Dictionary<string, List<SummaryItem>> items)
        {
            foreach (var property in owner.GetType().GetProperties())
            {
                var attribute = (WizardSummaryItemAttribute)property.GetCustomAttributes(typeof(WizardSummaryItemAttribute), true).FirstOrDefault();
                if (attribute == null)
                {
                    continue;
                }

                var category = text(attribute.CategoryResourceId) ?? defaultCategory;
                if (!items.ContainsKey(category))
                {
                    items[category] = new List<SummaryItem>();
                }

                items[category].Add(new SummaryItem
                {
                    ItemName = property.Name,
                    Description = text(attribute.DescriptionResourceId) ?? property.Name,
                    Value = Convert.ToString(property.GetValue(owner, null))
                });
            }
        }
    }

    public class StepValidationEventArgs : EventArgs
    {
        public StepValidationEventArgs(Control currentPage)
        {
            CurrentPage = currentPage;
        }

        public Control CurrentPage { get; private set; }

        /// <summary>Set by a handler to keep the wizard on the current page.</summary>
        public bool Error { get; set; }
    }

    /// <summary>Names the resources and the title of a wizard's summary page.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class WizardSummaryAttribute : Attribute
    {
        public Type ResourcesClass { get; set; }

        public string TitleResourceId { get; set; }
    }

    /// <summary>Marks a property whose object carries summary items of its own.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class WizardSummaryExtensionAttribute : Attribute
    {
    }

    /// <summary>Marks a property shown on the summary page.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class WizardSummaryItemAttribute : Attribute
    {
        public string DescriptionResourceId { get; set; }

        public string CategoryResourceId { get; set; }
    }
}
