// Stand-in for the vendor's mail settings entity (not served by any registry here): the type the
// central configuration service contract (002 CentralConfigService) returns from GetEmail. No
// project file reads its members, so it has none.
namespace LORVAVEX.MINETRA.CoreFoundation.MinetraConfig
{
    public class CLS_Email_Info
    {
    }
}
