// Stand-in for LogicNP CryptoLicensing (the real one can't be had here). The project only names the
// licence status; no licence can be checked here, and nothing in this stand-in makes a licence
// valid.
namespace LogicNP.CryptoLicensing
{
    public enum LicenseStatus
    {
        Valid = 0,
        Invalid = 1
    }
}
