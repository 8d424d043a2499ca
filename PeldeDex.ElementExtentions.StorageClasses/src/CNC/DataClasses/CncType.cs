/*
 * Names the CNC targets a value can select; a plain enum with no logic.
 */
namespace PeldeDex.ElementExtentions.StorageClasses.CNC.DataClasses;

public enum CncType
{
    Metroll,
    Howick,
    SimpleLog,
    HowickMetroll,
    HowickMetrollLog,
    /// <summary>
    /// None has value 5, so default(CncType) is Metroll, not None.
    /// </summary>
    None,
    PinacleX5,
    HundeggerSC1,
    HundeggerBvx21,
    RandekCutSawSPL728,
    BTLX,
    WUP,
    CDT4,
    BTL,
    BtlCltPanels,
    MetCon,
    ScotSim,
    HowickV2,
    RoyalAMS_XL206,
    BvxCltPanels,
    Pinnacle,
    EasyFrameEstiFrame,
    SpidaCncMachine,
    KnudsonKfsT1420,
    MiTekEhxIN4HornetSaw,
    Arkitech,
    EasyFrameEzx
}
