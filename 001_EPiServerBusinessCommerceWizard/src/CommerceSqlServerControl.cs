/*
 * Extends the database page of the installer wizard with extra checks that run when the user tries
 * to leave this page. The constructor subscribes to the wizard's step validation event, and the
 * handler runs every check so that all problems are marked on the form at once. The checks are:
 * only allowed characters in the database name, full-text search reported as installed on the
 * server (queried with the installer login), and, if the product is set to use Windows
 * authentication, a test connection with that login. Each check returns 1 on failure or 0, and the
 * total decides whether the step is blocked.
 */
namespace EPiServer.Business.Commerce.Wizard
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using EPiServer.Install.Database;
    using EPiServer.Install.SqlServer;
    using EPiServer.Install.UI;
    using EPiServer.Install.UI.Controls;

    /// <summary>
    ///     Database configuration page extension for Commerce installer.
    /// </summary>
    public class CommerceSqlServerControl : SqlServerControl
    {
        private IContainer components;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CommerceSqlServerControl"/> class.
        /// </summary>
        /// <param name="wizard">The installation wizard that this page belongs to.</param>
        public CommerceSqlServerControl(WizardBase wizard)
            : base(wizard)
        {
            // The event is raised for every page of the wizard, so the handler must filter on the
            // current page itself.
            wizard.ValidatingStep += this.wizard_ValidatingStep;
        }

        /// <summary>
        ///     Verifies that the fomr is valid before allowing the wizard to move on to the next page.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void wizard_ValidatingStep(object sender, StepValidationEventArgs e)
        {
            // Only validate database for the commerce data 
            if (this == e.CurrentPage)
            {
                // Each check adds 1 per failure and sets its own error marker, so later checks
                // still run after an earlier one fails.
                var errorCount = 0;

                errorCount += this.ValidateSqlValidCharacters(this.DatabaseNameComboBoxControl);
                // This query uses the installer (administrator) login from
                // GetServerConnectionString, not the product login tested below.
                errorCount += this.ValidateInstalledSqlFulltextSearchService(this.GetServerConnectionString());
                
                // If Windows authentication is selected, validate SQL server connection
                if (this.ProductUseWindowsAuthentication)
                {
                    // The test uses the master database and a 5 second timeout, so it checks the
                    // login itself whether or not the product database exists yet.
                    var sqlServerConnection = new SqlServerConnectionFactory
                                                  {
                                                      ServerName = this.SQLServerName, 
                                                      ServerPort = this.SQLServerPort, 
                                                      ConnectionTimeout = 5, 
                                                      DatabaseName = "master", 
                                                      UseWindowsAuthentication = true
                                                  };

                    // Test the current connection
                    try
                    {
                        sqlServerConnection.TestConnection();
                    }
                    catch (Exception ex)
                    {
                        this.ErrorProviderControl.SetError(
                            this.ProductWindowsAuthRadioButtonControl, string.Format("{0} - {1}", Resources.WindowsAuthenticationFailed, ex.Message));
                        errorCount++;
                    }
                }

                // An error already set by another handler is kept; this handler can raise the flag
                // but never clears it.
                if (!e.Error)
                {
                    e.Error = errorCount > 0;
                }
            }
        }

        /// <summary>
        /// Returns 1 and marks the server box when the query says full-text search is missing or
        /// the query could not be run at all.
        /// </summary>
        private int ValidateInstalledSqlFulltextSearchService(string connectionString)
        {
            if (!IsFullTextInstalled(connectionString))
            {
                this.ErrorProviderControl.SetError(this.SQLServerComboBoxControl, Resources.NotInstalledFulltextService);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Builds a connection with no database named and a 10 second timeout, using either
        /// integrated security or the installer's SQL login and password. Server name and port
        /// are joined by the connection factory, as for the Windows authentication test.
        /// </summary>
        private string GetServerConnectionString()
        {
            var builder = new SqlConnectionStringBuilder
                {
                    DataSource = new SqlConnectionStringBuilder(new SqlServerConnectionFactory { ServerName = this.SQLServerName, ServerPort = this.SQLServerPort }.ConnectionString).DataSource, 
                    ConnectTimeout = 10
                };

            // SQL server administrator login user
            if (this.InstallerUseWindowsAuthentication)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.IntegratedSecurity = false;
                builder.UserID = this.InstallerLoginName;
                builder.Password = this.InstallerLoginPassword;
            }

            return builder.ConnectionString;
        }

        /// <summary>
        /// Any failure, such as a refused login, an unreachable server or a result that cannot be
        /// converted, is reported as false, so the caller shows the full-text message in those
        /// cases too.
        /// </summary>
        private static bool IsFullTextInstalled(string connectionString)
        {
            using (var connection = new SqlConnection { ConnectionString = connectionString })
            {
                try
                {
                    connection.Open();
                    using (var sqlCommand = new SqlCommand("SELECT FullTextServiceProperty('IsFullTextInstalled')", connection))
                    {
                        var value = sqlCommand.ExecuteScalar();
                        // The server function returns 1 when full-text search is installed, which
                        // converts to true; 0 converts to false.
                        return Convert.ToBoolean(value);
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private int ValidateSqlValidCharacters(ComboBox control)
        {
            return this.ValidateOnlyValidCharacters(control, control.Text, "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz!@#$%^_+.");
        }

        /// <summary>
        /// The error message is formatted with the actual offending characters, so the user sees
        /// which ones to remove.
        /// </summary>
        private int ValidateOnlyValidCharacters(Control control, string text, string allowedCharacters)
        {
            var invalidChars = this.GetInvalidCharacters(text, allowedCharacters);
            if (invalidChars.Length > 0)
            {
                this.ErrorProviderControl.SetError(control, string.Format(Resources.InvalidSqlDatabaseName, invalidChars));
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Removes every allowed character from the text and returns what is left, in order and
        /// with repeats. For example "My-Db 1" leaves "- ", while an empty name leaves an empty
        /// string and passes.
        /// </summary>
        private string GetInvalidCharacters(string text, string allowed)
        {
            for (var i = 0; i < allowed.Length; i++)
            {
                text = text.Replace(allowed[i].ToString(), string.Empty);
            }

            return text;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only if it was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
