using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace ReaderDvdLibrary
{
    /// <summary>
    /// Logique d'interaction pour Option.xaml
    /// </summary>
    public partial class Option : Window
    {
        private ConfigurationAddIn configurationAddIn;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="configurationAddIn"></param>
        public Option(ConfigurationAddIn configurationAddIn)
        {
            this.configurationAddIn = configurationAddIn;
            InitializeComponent();
            // The list comes from the TracerLevel names, so a saved choice always parses in the
            // DvdLibrary constructor.
            comboBoxTraceLevel.ItemsSource = Enum.GetNames(typeof (MetaVideoEditorEvolved.Helper.TracerLevel)).ToList();
            // A null configuration leaves both fields empty; saving then creates a new instance.
            if (this.configurationAddIn != null)
            {
                textBoxInfoCacheFolder.Text = this.configurationAddIn.InfoCacheFolder;
                // Setting Text selects the matching item only if the stored value is one of the
                // enum names.
                comboBoxTraceLevel.Text = this.configurationAddIn.TraceLevel;
            }
        }

        /// <summary>
        /// Sauvegarde de la configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            // Needed because the window may be opened with a null configuration.
            if (configurationAddIn == null)
            {
                configurationAddIn = new ConfigurationAddIn();
            }
            // If nothing is selected, this saves an empty string, which the DvdLibrary constructor
            // maps to Error.
            configurationAddIn.TraceLevel = comboBoxTraceLevel.Text;
            configurationAddIn.InfoCacheFolder = textBoxInfoCacheFolder.Text;
            // Saving writes the file immediately; cancelling leaves both the file and the shared
            // object unchanged.
            ConfigurationManager.Serialize(configurationAddIn);
            this.Close();
        }

        /// <summary>
        /// Fermeture de la boîte de dialogue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Affichage d'une boîte de dialogue nommant l'utilisateur de sélectionner un dossier
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBrowse_Click(object sender, RoutedEventArgs e)
        {
            //Afficher la boite de dialogue pour sélectionner le dossier
            var folderBrowserDialog = new FolderBrowserDialog();
            // The Windows Forms dialog is shown without an owner, so it is not tied to this WPF
            // window.
            var result = folderBrowserDialog.ShowDialog();
            //Si le user a cliqué sur ok
            if (result == System.Windows.Forms.DialogResult.OK)
            {   //Affectation du dossier sélectionner.
                // Only an OK result changes the text; cancelling the browser keeps the current
                // value.
                textBoxInfoCacheFolder.Text =folderBrowserDialog.SelectedPath;
            }
        }
    }
}
