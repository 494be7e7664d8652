using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalWinForms.Forms.Configuración
{
    public partial class BrowserPermissionsForm
    {
        private sealed partial class UrlPermissionFilter
        {
            /// <summary>
            /// Indica si el permiso guardado es el de la url y la url padre del filtro.
            /// </summary>
            public bool IsMatch(CLS_URLPermisosNavegador_Info permiso)
            {
                return permiso.idURL == UrlId && permiso.idPadre == ParentUrlId;
            }
        }
    }
}
