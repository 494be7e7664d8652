using System.Drawing;
using DevExpress.Utils.Svg;

/// <summary>
/// The project's images. The art is not in the repository (README, "Hidden strings and
/// resources"): every member gives a blank placeholder.
/// </summary>
public static class ImageResources
{
    #region Logos (BrowserForm2)
    public static Image LOGOD_SAT => Blank();
    public static Image LOGOD_IMSS => Blank();
    public static Image LOGOD_INFONAVIT => Blank();
    public static Image LOGOD_COFEPRIS => Blank();
    public static Image LOGOD_SIPREDI => Blank();
    public static Image LOGOD_DGIAIM => Blank();
    public static Image LOGOD_CONSOFT => Blank();
    public static Image LOGOD_PEMEX => Blank();
    public static Image LOGOD_SISCON => Blank();
    public static Image LOGOD_VUCEM => Blank();
    #endregion

    #region Animaciones de espera (CTRL_LoadingSplash)
    public static Image imgcalling_caniblerojo() { return Blank(); }
    public static Image imgcalling_caniblenaranja() { return Blank(); }
    public static Image imgcalling_canibleverde() { return Blank(); }
    public static Image imgcalling_canibleazul() { return Blank(); }
    public static Image imgcalling_canibleamarillo() { return Blank(); }
    public static Image imgcalling_canibleanaranjablanca() { return Blank(); }
    public static Image imgcalling_canibleimportacion() { return Blank(); }
    public static Image imgcalling_SAT() { return Blank(); }
    public static Image imgcalling_RFC() { return Blank(); }
    public static Image SepomexT309() { return Blank(); }
    #endregion

    #region Iconos de botones (UrlEditForm, UrlNavigatorForm)
    public static SvgImage bv() { return new SvgImage(); }
    public static SvgImage bti() { return new SvgImage(); }
    public static SvgImage bu() { return new SvgImage(); }
    public static SvgImage bth() { return new SvgImage(); }
    public static SvgImage bw() { return new SvgImage(); }
    public static SvgImage btj() { return new SvgImage(); }
    public static SvgImage btm() { return new SvgImage(); }
    #endregion

    private static Image Blank()
    {
        return new Bitmap(16, 16);
    }
}
