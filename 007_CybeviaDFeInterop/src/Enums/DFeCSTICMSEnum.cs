/*
 * Twenty options valued 0 to 19 by position, so the digits in a name are not its value: cst10 is 1
 * and cst90 is 13.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeCSTICMSEnum
    {
        cst00,
        cst10,
        cst20,
        cst30,
        cst40,
        cst41,
        cst45,
        cst50,
        cst51,
        cst60,
        cst70,
        cst80,
        cst81,
        cst90,
        cstPart10,
        cstPart90,
        cstRep41,
        cstVazio,
        cstICMSOutraUF,
        cstICMSSN
    }
}
