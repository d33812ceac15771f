/*
 * Main window of the converter: the user picks a transformation definition from the settings
 * folder and a source XML file, then converts it. Controls are bound through the VMBS binding
 * source to MainViewModel, and every property change resets the bindings, so the view model holds
 * the state and the handlers read from it. Converting checks the inputs, parses the source with
 * HandelsbankenManager, turns the rows into lines through DataManager and writes them to the
 * destination path. Menu items import settings files, open the settings folder and edit the salary
 * lookup.
 */
using BELNOLIOCommonClasses.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;
using XmlToGDFF.Managers;
using XmlToGDFF.Models;

namespace XmlToGDFF.Views
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Definitions found in the settings folder, reloaded on every InitUI call; the combo box
        /// uses this array as its list, showing Title and storing FileName as the selected value.
        /// </summary>
        private TransDefListItem[] _existing_trans_defs = null;
        public MainViewModel MainVM { get; private set; }

        public MainForm()
        {
            InitializeComponent();

            // Created in the constructor, before Load runs InitUI, so the reset handler below is
            // attached before any binding reads the model.
            this.MainVM = new MainViewModel();
            // Mono's BindingSource does not pass PropertyChanged on to the bound controls.
            this.MainVM.PropertyChanged += (s, e) => this.VMBS.ResetBindings(false);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.InitUI();
        }

        private void InitUI()
        {
            this.Text = AssemblyInfo.Product + " " + AssemblyInfo.Version;

            this.VMBS.DataSource = this.MainVM;

            // SettingsFolder is resolved again here, so definitions come from whichever folder
            // DataManager picks: the executable's own folder or the fallback one.
            _existing_trans_defs = this.MainVM.GetExistingTransDefs(DataManager.SettingsFolder);
            this.TransDefsCombo.DataSource = _existing_trans_defs;
            this.TransDefsCombo.DisplayMember = "Title";
            this.TransDefsCombo.ValueMember = "FileName";
            // InitUI runs again after an import; clearing first keeps a control from getting a
            // second binding to the same property, which WinForms rejects with an exception.
            this.TransDefsCombo.DataBindings.Clear();
            // Mono writes a control's empty value back into the view model when a binding is added: a
            // null DataSourceNullValue here, and a string.Empty nullValue on the text boxes below, keep
            // DBNull and an empty file name out of it.
            this.TransDefsCombo.DataBindings.Add(new Binding("SelectedValue", this.VMBS, "TransformDefinitionFileName", false, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });

            this.UsedSalaryLookupTB.DataBindings.Clear();
            this.UsedSalaryLookupTB.DataBindings.Add("Text", this.VMBS, "UsedSalaryFileName", false, DataSourceUpdateMode.OnPropertyChanged);

            this.SourceFileTB.DataBindings.Clear();
            this.SourceFileTB.DataBindings.Add("Text", this.VMBS, "SourceFileName", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            this.DestFileTB.DataBindings.Clear();
            this.DestFileTB.DataBindings.Add("Text", this.VMBS, "DestinationFileName", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            // Selects the first definition, or null when the folder has none; setting it on the
            // view model lets the binding move the combo box selection.
            this.MainVM.TransformDefinitionFileName = _existing_trans_defs.FirstOrDefault()?.FileName;
        }


        private void PickSourceFileBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling leaves the current source file unchanged.
                if (this.SourceFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                
                MainVM.SourceFileName = this.SourceFileDialog.FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Fel när fil att omvandla valdes: {ex.Message}", "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TransformBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // All checks run before any parsing, so nothing is written unless a definition is
                // chosen, the source file exists and the destination does not; each thrown message
                // is shown by the catch below.
                if(MainVM.UsedTransformDefinition == null)
                    throw new Exception("Ingen transformationsdefinition har valts.");
                
                if(string.IsNullOrWhiteSpace(MainVM.SourceFileName))
                    throw new Exception("Ingen fil som ska omvandlas har valts.");

                if(!System.IO.File.Exists(MainVM.SourceFileName))
                    throw new Exception($"Den valda filen \"{MainVM.SourceFileName}\" kan inte hittas.");

                // An existing destination is taken as an earlier conversion of the same file and
                // is never overwritten.
                if(System.IO.File.Exists(MainVM.DestinationFileName))
                    throw new Exception($"Det verkar som filen redan omvandlats eftersom målfilen redan finns:\r\n\r\n{MainVM.DestinationFileName}");

                //Prepare parameters
                var salary_lookup = MainVM.UsedSalaryLookup;
                var transdef = MainVM.UsedTransformDefinition;
                var sourcefile = MainVM.SourceFileName;
                var destfile = MainVM.DestinationFileName;

                // Parse the file according to selected definition
                var lines = HandelsbankenManager.Parse(sourcefile,transdef,salary_lookup);
                
                // Convert to string array
                var converted_lines = DataManager.FileRowsToStrings( lines );

                // Write the result straight to destination
                System.IO.File.WriteAllLines(destfile, converted_lines);

                // Reached only after the write succeeds; answering Yes opens the destination's
                // folder in the shell.
                DialogResult result = MessageBox.Show("Klar!\r\n\r\nVill du öppna mappen där filen skapades?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                    ShellHelper.ShellExec(System.IO.Path.GetDirectoryName(MainVM.DestinationFileName));
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Fel när filen skulle omvandlas: {ex.Message}", "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CloseAppMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EditSalaryLookupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs a definition that names a lookup file, because the edited items
                // are saved to UsedSalaryFileName.
                if (MainVM.UsedTransformDefinition == null)
                    throw new Exception($"Ingen transformationsdefinition har valts och därför kan inte IBAN-uppslag redigeras.");

                if (string.IsNullOrWhiteSpace(MainVM.UsedTransformDefinition.SalaryLookupFileName))
                    throw new Exception($"Inget IBAN-uppslag har angetts i den här transformationsdefinitionen och därför kan de inte heller redigeras.\r\n\r\nAnge ett filnamn för IBAN-uppslaget i transformationsdefinitionen och försök igen.");

                // With no lookup loaded, the edit starts from an empty item list.
                var salary_lookup = this.MainVM.UsedSalaryLookup;
                if(salary_lookup == null)
                    salary_lookup = new SalaryLookup();

                var lookup_items = EditSalaryLookupDialog.EditItems(salary_lookup.LookupItems);
                // A null result leaves the lookup unchanged and unsaved.
                if (lookup_items == null)
                    return;
                
                salary_lookup.LookupItems = lookup_items;
                // The edited items are written to the lookup file straight away.
                salary_lookup.Save(this.MainVM.UsedSalaryFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Fel när IBAN-uppslag redigerades: {ex.Message}", "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImportSettingsFileMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ImportSettingsDialog.ShowDialog() != DialogResult.OK)
                    return;

                // Each chosen file keeps its name and is placed in the settings folder; an
                // exception on one file stops the rest through the catch, and files already copied
                // stay in place.
                foreach(var file in this.ImportSettingsDialog.FileNames)
                {
                    var destfile = System.IO.Path.Combine(DataManager.SettingsFolder, System.IO.Path.GetFileName(file));
                    if(System.IO.File.Exists(destfile))
                    {
                        var result = MessageBox.Show($"Filen {destfile} finns redan. Vill du ersätta den?", "Bekräfta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        // Declining skips just that file.
                        if (result != DialogResult.Yes)
                            continue;
                    }
                    // The copy overwrites the old file rather than deleting it first, so a copy that
                    // cannot start keeps it. A file chosen in the settings folder itself is already in
                    // place: copied onto itself it would be emptied.
                    if (System.IO.Path.GetFullPath(file) != System.IO.Path.GetFullPath(destfile))
                        System.IO.File.Copy(file, destfile, true);
                }
                // Reloads the definition list so imported files appear; this also resets the
                // selection to the first definition.
                this.InitUI();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Fel: {ex.Message}", "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenSettingsFolderMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens in the system shell whichever settings folder DataManager resolves: the
                // executable's folder or the fallback one.
                ShellHelper.ShellExec(DataManager.SettingsFolder);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Fel: {ex.Message}", "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
