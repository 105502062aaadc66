/*
 * Installer framework stand-in (see WizardBase.cs): the database page and the connection factory.
 */
namespace EPiServer.Install.Database
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using EPiServer.Install.UI;
    using EPiServer.Install.UI.Controls;

    /// <summary>Database page: the server with the installer's login, and the product's database and login.</summary>
    public class SqlServerControl : UserControl
    {
        private readonly ComboBox serverComboBox = new ComboBox();
        private readonly NumericUpDown portUpDown = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 1433 };
        private readonly RadioButton installerWindowsRadioButton = new RadioButton { Text = "Windows authentication", AutoSize = true };
        private readonly RadioButton installerSqlRadioButton = new RadioButton { Text = "SQL Server authentication", AutoSize = true, Checked = true };
        private readonly TextBox installerLoginTextBox = new TextBox();
        private readonly TextBox installerPasswordTextBox = new TextBox { UseSystemPasswordChar = true };
        private readonly GroupBox productGroupBox = new GroupBox { Text = "Database", Dock = DockStyle.Top, Height = 190 };
        private readonly ComboBox databaseComboBox = new ComboBox();
        private readonly RadioButton productWindowsRadioButton = new RadioButton { Text = "Windows authentication", AutoSize = true };
        private readonly RadioButton productSqlRadioButton = new RadioButton { Text = "SQL Server authentication", AutoSize = true, Checked = true };
        private readonly TextBox productLoginTextBox = new TextBox();
        private readonly TextBox productPasswordTextBox = new TextBox { UseSystemPasswordChar = true };
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Label errorLabel = new Label { Dock = DockStyle.Top, Height = 60, ForeColor = Color.DarkRed };

        public SqlServerControl(WizardBase wizard)
        {
            var serverGroupBox = new GroupBox { Text = "Database server", Dock = DockStyle.Top, Height = 190 };
            var y = 24;
            PageLayout.AddRow(serverGroupBox, "Server name", serverComboBox, ref y);
            PageLayout.AddRow(serverGroupBox, "Port", portUpDown, ref y);
            AddAuthentication(serverGroupBox, installerWindowsRadioButton, installerSqlRadioButton, installerLoginTextBox, installerPasswordTextBox, ref y);
            y = 24;
            PageLayout.AddRow(productGroupBox, "Database name", databaseComboBox, ref y);
            AddAuthentication(productGroupBox, productWindowsRadioButton, productSqlRadioButton, productLoginTextBox, productPasswordTextBox, ref y);
            Controls.Add(errorLabel);
            Controls.Add(productGroupBox);
            Controls.Add(serverGroupBox);
            errorProvider.ContainerControl = this;

            // Errors of an earlier try are cleared before the page is checked again.
            wizard.ValidatingStep += (sender, e) =>
            {
                if (e.CurrentPage == this)
                {
                    errorProvider.Clear();
                }
            };

            // The errors that the checks left are listed under the boxes too.
            wizard.StepValidated += (sender, e) =>
            {
                if (e.CurrentPage == this)
                {
                    var controls = new Control[] { serverComboBox, databaseComboBox, productWindowsRadioButton };
                    errorLabel.Text = string.Join("\n", controls.Select(control => errorProvider.GetError(control)).Where(text => text.Length > 0));
                }
            };
        }

        public string SQLServerName
        {
            get { return serverComboBox.Text; }
            set { serverComboBox.Text = value; }
        }

        public int SQLServerPort
        {
            get { return (int)portUpDown.Value; }
            set { portUpDown.Value = value; }
        }

        public bool InstallerUseWindowsAuthentication
        {
            get { return installerWindowsRadioButton.Checked; }
            set { (value ? installerWindowsRadioButton : installerSqlRadioButton).Checked = true; }
        }

        public string InstallerLoginName
        {
            get { return installerLoginTextBox.Text; }
            set { installerLoginTextBox.Text = value; }
        }

        public string InstallerLoginPassword
        {
            get { return installerPasswordTextBox.Text; }
            set { installerPasswordTextBox.Text = value; }
        }

        public string DatabaseName
        {
            get { return databaseComboBox.Text; }
            set { databaseComboBox.Text = value; }
        }

        public bool ProductUseWindowsAuthentication
        {
            get { return productWindowsRadioButton.Checked; }
            set { (value ? productWindowsRadioButton : productSqlRadioButton).Checked = true; }
        }

        public string ProductLoginName
        {
            get { return productLoginTextBox.Text; }
            set { productLoginTextBox.Text = value; }
        }

        public string ProductLoginPassword
        {
            get { return productPasswordTextBox.Text; }
            set { productPasswordTextBox.Text = value; }
        }

        public bool AllowUseWindowsAuthenticationForProduct
        {
            get { return productWindowsRadioButton.Enabled; }
            set { productWindowsRadioButton.Enabled = value; }
        }

        public bool AllowSelectExistingDatabase { get; set; }

        public bool AllowSelectExistingLoginForProduct { get; set; }

        /// <summary>The product whose database this page sets up, shown in the page's title.</summary>
        public new string ProductName
        {
            get { return productGroupBox.Text; }
            set { productGroupBox.Text = value + " database"; }
        }

        public ComboBox DatabaseNameComboBoxControl
        {
            get { return databaseComboBox; }
        }

        public ComboBox SQLServerComboBoxControl
        {
            get { return serverComboBox; }
        }

        public RadioButton ProductWindowsAuthRadioButtonControl
        {
            get { return productWindowsRadioButton; }
        }

        public ErrorProvider ErrorProviderControl
        {
            get { return errorProvider; }
        }

        private static void AddAuthentication(GroupBox groupBox, RadioButton windows, RadioButton sql, TextBox login, TextBox password, ref int y)
        {
            var radios = new Panel { Location = new Point(12, y), Size = new Size(420, 24) };
            windows.Location = new Point(0, 2);
            sql.Location = new Point(200, 2);
            radios.Controls.Add(windows);
            radios.Controls.Add(sql);
            groupBox.Controls.Add(radios);
            y += 30;
            PageLayout.AddRow(groupBox, "Login name", login, ref y);
            PageLayout.AddRow(groupBox, "Password", password, ref y);
            sql.CheckedChanged += (sender, e) => login.Enabled = password.Enabled = sql.Checked;
        }
    }
}

namespace EPiServer.Install.SqlServer
{
    using System.Data.SqlClient;

    /// <summary>Builds a SQL Server connection string and tests it.</summary>
    public class SqlServerConnectionFactory
    {
        public string ServerName { get; set; }

        /// <summary>The TCP port, appended to ServerName unless that already names one.</summary>
        public int ServerPort { get; set; }

        public int ConnectionTimeout { get; set; }

        public string DatabaseName { get; set; }

        public bool UseWindowsAuthentication { get; set; }

        public string SQLServerLoginName { get; set; }

        public string SQLServerLoginPassword { get; set; }

        public string ConnectionString
        {
            get
            {
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = ServerPort > 0 && !ServerName.Contains(",") ? ServerName + "," + ServerPort : ServerName,
                    IntegratedSecurity = UseWindowsAuthentication
                };
                if (ConnectionTimeout > 0)
                {
                    builder.ConnectTimeout = ConnectionTimeout;
                }

                if (!string.IsNullOrEmpty(DatabaseName))
                {
                    builder.InitialCatalog = DatabaseName;
                }

                if (!UseWindowsAuthentication)
                {
                    builder.UserID = SQLServerLoginName ?? string.Empty;
                    builder.Password = SQLServerLoginPassword ?? string.Empty;
                }

                return builder.ConnectionString;
            }
        }

        /// <summary>Opens a connection and closes it again; throws what the connection throws.</summary>
        public void TestConnection()
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
            }
        }
    }
}
