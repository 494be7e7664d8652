// Stand-in for the vendor framework's WinForms side (LORVAVEX.MINETRA.WinForms): file dialogs.
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.WinForms.Common.Classes
{
    public static partial class CLS_FileAccess
    {
        /// <summary>
        /// Abre el dialogo para elegir un archivo. Regresa la ruta elegida, o vacio si se cancela.
        /// </summary>
        public static string PerformOpenFileDialog(string titulo, string filtro, string descripcion)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = string.IsNullOrEmpty(descripcion) ? titulo : titulo + " - " + descripcion;
                dialog.Filter = filtro;
                dialog.CheckFileExists = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
