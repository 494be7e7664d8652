namespace NavegadorFiscalWinForms.Forms.Navegador
{
    /// <summary>
    /// Ayuda de usuarios: BrowserForm2 la usa igual que HelpGridDialog (mismas propiedades, fila
    /// elegida en drRes), así que es la misma ventana.
    /// </summary>
    public class HelpListDialog : HelpGridDialog
    {
    }
}
