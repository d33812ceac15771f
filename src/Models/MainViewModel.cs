/*
 * Holds the choices for one conversion run: a transform definition file, the definition loaded
 * from it, a salary lookup found beside it, and the source and destination paths. It raises
 * PropertyChanged as each of these changes. Setting the definition file name loads the definition,
 * and assigning that definition then looks for the salary lookup file it names. A definition must
 * be loaded before the source file is set, because the destination name is built from the
 * definition's suffix and extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace XmlToGDFF.Models
{
    public class MainViewModel :INotifyPropertyChanged
    {
        string _transdef_file;
        TransformDefinition _transdef;
        string _source_file;
        string _dest_file;
        SalaryLookup _used_salary_lookup;

        public string TransformDefinitionFileName
        {
            get { return _transdef_file; }
            set
            {
                if (value != _transdef_file)
                {
                    _transdef_file = value;
                    FirePropertyChanged();
                    // The lookup is cleared even when the new file does not exist, and in that
                    // case the previously loaded definition stays in place without its lookup.
                    _used_salary_lookup =null;
                    if (System.IO.File.Exists(_transdef_file))
                    {
                        UsedTransformDefinition = TransformDefinition.Load(_transdef_file);
                        FirePropertyChanged("UsedSalaryFileName");
                    }
                }
            }
        }
        
        public TransformDefinition UsedTransformDefinition
        {
            get {return _transdef; }
            set
            {
                if(value !=_transdef)
                {
                    _transdef = value;
                    FirePropertyChanged();
                    _used_salary_lookup = null;
                    // The lookup is loaded only if the named file exists; otherwise
                    // UsedSalaryLookup stays null.
                    var salary_lookup_file = Path.Combine( Path.GetDirectoryName(_transdef_file), UsedSalaryFileName);
                    if(File.Exists(salary_lookup_file))
                    {
                        _used_salary_lookup = SalaryLookup.Load(salary_lookup_file);
                    }
                    FirePropertyChanged("UsedSalaryFileName");
                }
            }
        }
        
        public string SourceFileName
        {
            get { return _source_file; }
            set
            {
                if (value != _source_file)
                {
                    // Throws before anything is stored, so the source name stays unchanged while
                    // no definition is loaded.
                    if(UsedTransformDefinition == null)
                    {
                        throw new Exception("Ingen transformationsdefinition har valts vilket först måste göras.");
                    }
                    _source_file = value;
                    FirePropertyChanged();
                    // generate Destination File Name
                    var dest_folder = Path.Combine("", Path.GetDirectoryName(SourceFileName), AppConstants.ProcessedFolderName );
                    if(!Directory.Exists(dest_folder))
                    {
                        Directory.CreateDirectory(dest_folder);
                    }
                    // The timestamp has 14 digits, from year down to second. A file picked at
                    // 14:05:09 gets a name made of the date, then 140509, then the definition's
                    // suffix and extension, inside the processed subfolder next to the source.
                    DestinationFileName = Path.Combine(dest_folder, DateTime.Now.ToString("yyyyMMddHHmmss") + UsedTransformDefinition.DestinationSuffix + UsedTransformDefinition.DestinationFileExt);
                }
            }
        }

        public string DestinationFileName
        {
            get { return _dest_file; }
            set
            {
                if (value != _dest_file)
                {
                    _dest_file = value;
                    FirePropertyChanged();
                }
            }
        }

        public string UsedSalaryFileName
        {
            get
            {
                // Empty while no definition is loaded; otherwise the lookup name is resolved
                // against the folder of the definition file.
                var user_salary_lookup = string.Empty;

                if (_transdef != null)
                {
                    user_salary_lookup = Path.Combine(Path.GetDirectoryName(_transdef.FileName), _transdef.SalaryLookupFileName);
                }
                return user_salary_lookup;
            }
        }
        
        public SalaryLookup UsedSalaryLookup { get { return _used_salary_lookup; } }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Lists the definition files in a folder, titled by the definition's title when it loads
        /// and is not blank, otherwise by the file name without extension.
        /// </summary>
        public TransDefListItem[] GetExistingTransDefs(string folder)
        {
            var list = new List<TransDefListItem>();
            foreach(var fname in Directory.GetFiles(folder, "*.gdfftransdef"))
            {
                var item = new TransDefListItem() { Title = Path.GetFileNameWithoutExtension(fname), FileName = fname };
                // Any load failure is swallowed, so an unreadable file still appears in the list
                // under its file name.
                try
                {
                    var def = TransformDefinition.Load(item.FileName);
                    if(!string.IsNullOrWhiteSpace(def.title))
                    {
                        item.Title = def.title;
                    }
                }
                catch { }
                list.Add(item);
            }

            return list.ToArray();
        }
        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        protected void FirePropertyChanged([CallerMemberName] string p = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p));
        }
    }
}
