/*
 * Enumerations describing a tank: mobile or static, its use as nivometer or pistol, its RFID
 * channel and its check method.
 */
namespace RentaTro
{
    public enum ETankType
    {
        eMobile,
        eStatic
    }

    public enum ETankUsage
    {
        eNivometer = 0,

        ePistol1 = 1,
        ePistol2 = 2,
        ePistol3 = 3,
        ePistol4 = 4
    }

    public enum ETankRFIDChannel
    {
        eNoChannel = 0,
        eChannel1 = 1,
        eChannel2 = 2
    }

    public enum ETankMethod
    {
        eViaRFID = 0,
        eViaPosition = 1,
        eViaNoChecks = 2
    }
    
}
