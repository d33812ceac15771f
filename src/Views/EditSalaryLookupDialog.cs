using System.Linq;
using System.Windows.Forms;
using XmlToGDFF.Models;

namespace XmlToGDFF.Views
{
    public partial class EditSalaryLookupDialog : Form
    {
        public EditSalaryLookupDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user edit, add and delete Id/IBAN rows. Returns the rows on OK and null when
        /// cancelled; the grid holds copies, so cancelling leaves the given items untouched.
        /// </summary>
        public static SalaryLookupItem[] EditItems(SalaryLookupItem[] items)
        {
            using (var dialog = new EditSalaryLookupDialog())
            {
                foreach (var item in items)
                    dialog.ItemsGrid.Rows.Add(item.Id, item.IBAN);

                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;

                dialog.ItemsGrid.EndEdit();
                return dialog.ItemsGrid.Rows.Cast<DataGridViewRow>()
                    .Where(w => !w.IsNewRow)
                    .Select(w => new SalaryLookupItem() { Id = w.Cells[0].Value as string, IBAN = w.Cells[1].Value as string })
                    .ToArray();
            }
        }
    }
}
