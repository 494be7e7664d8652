// Stand-in for the vendor framework LORVAVEX.MINETRA ABCP (not served by any registry here):
// users, groups and positions, read from the vendor tables LV_USUARIO, LV_GRUPO, LV_PUESTO and
// LV_REL_GRUPO_USUARIO.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.EntityObjects;

namespace LORVAVEX.MINETRA.CoreFoundation.ABCP.EntityObjects
{
    public class CLS_UserInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public int PositionId { get; set; }
    }

    public class CLS_RelGroupUserInfo
    {
        public int GroupId { get; set; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.ABCP.BusinessLayer
{
    public class CLS_User
    {
        /// <summary>
        /// Users for the help lists: Usuario and User (login), ID_Usuario, NOMBRE (read as "Nombre";
        /// DownloadTaskForm adds a "Nombre" of its own), Clave (initials),
        /// ID_Estatus and Correo.
        /// </summary>
        public DataTable GetSimpleHelpTable()
        {
            return SqlHelper.ExecuteDatatable(
                "SELECT LOGIN AS Usuario, ID AS ID_Usuario, NOMBRE, INICIALES AS Clave, ID_ESTATUS AS ID_Estatus, LOGIN AS [User], CORREO AS Correo FROM LV_USUARIO ORDER BY NOMBRE",
                GLOBAL.VendorConnectionString);
        }

        /// <summary>The user with that login or those initials, or null.</summary>
        public CLS_UserInfo GetUser(string loginOrInitials)
        {
            DataTable table = SqlHelper.ExecuteDatatable(
                "SELECT ID, LOGIN, NOMBRE, INICIALES, CORREO, ID_PUESTO FROM LV_USUARIO WHERE LOGIN = @user OR INICIALES = @user ORDER BY LOGIN = @user DESC",
                GLOBAL.VendorConnectionString, new SqlParameter("@user", loginOrInitials ?? string.Empty));
            if (table.Rows.Count == 0) return null;
            DataRow row = table.Rows[0];
            return new CLS_UserInfo
            {
                Id = Convert.ToInt32(row["ID"]),
                Name = row["NOMBRE"].ToString(),
                Email = row["CORREO"].ToString(),
                PositionId = Convert.ToInt32(row["ID_PUESTO"])
            };
        }

        public List<CLS_RelGroupUserInfo> GetGroupsForUser(int userId)
        {
            List<CLS_RelGroupUserInfo> groups = new List<CLS_RelGroupUserInfo>();
            DataTable table = SqlHelper.ExecuteDatatable("SELECT ID_GRUPO FROM LV_REL_GRUPO_USUARIO WHERE ID_USUARIO = @id",
                GLOBAL.VendorConnectionString, new SqlParameter("@id", userId));
            foreach (DataRow row in table.Rows)
                groups.Add(new CLS_RelGroupUserInfo { GroupId = Convert.ToInt32(row["ID_GRUPO"]) });
            return groups;
        }
    }

    public static class CLS_GROUP
    {
        /// <summary>Groups: Clave, ID, Grupo, ID_Estatus.</summary>
        public static DataTable GetAllGroups_()
        {
            return SqlHelper.ExecuteDatatable("SELECT CLAVE AS Clave, ID, NOMBRE AS Grupo, ID_ESTATUS AS ID_Estatus FROM LV_GRUPO ORDER BY NOMBRE",
                GLOBAL.VendorConnectionString);
        }
    }

    public static class CLS_PUESTO
    {
        /// <summary>Positions: Clave, ID, Puesto, Pais, ID_Estatus.</summary>
        public static DataTable GetAllPuestos_()
        {
            return SqlHelper.ExecuteDatatable("SELECT CLAVE AS Clave, ID, NOMBRE AS Puesto, PAIS AS Pais, ID_ESTATUS AS ID_Estatus FROM LV_PUESTO ORDER BY NOMBRE",
                GLOBAL.VendorConnectionString);
        }
    }
}
