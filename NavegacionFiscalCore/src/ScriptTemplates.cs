/// <summary>
/// The script templates the portal classes read. Each reads the resource of its name; the
/// resources are not in the repository (ScriptTemplates.resx is empty, README "Hidden strings
/// and resources"), so each gives null.
/// </summary>
internal sealed partial class ScriptTemplates {
    
    internal static string cm() {
        return GetResourceManager().GetString("cm", resourceCulture);
    }
    
    internal static string ScriptInicial() {
        return GetResourceManager().GetString("ScriptInicial", resourceCulture);
    }
    
    internal static string ScriptCarga() {
        return GetResourceManager().GetString("ScriptCarga", resourceCulture);
    }
    
    internal static string ScriptFirma() {
        return GetResourceManager().GetString("ScriptFirma", resourceCulture);
    }
    
    internal static string CaptchaPFX() {
        return GetResourceManager().GetString("CaptchaPFX", resourceCulture);
    }
    
    internal static string CaptchaCERKEY() {
        return GetResourceManager().GetString("CaptchaCERKEY", resourceCulture);
    }
}
