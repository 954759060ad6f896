using System.Windows.Forms;

namespace BriveNia
{
    /// <summary>
    /// Radio, DSP and amplifier controls that the main form exposes to the factory test screen.
    /// </summary>
    public interface IFormAdministrator
    {
        void FT_StartUp();
        void FT_SetDSPLoopbackEnabled();
        bool FT_GetDSPLoopbackEnabled();
        void FT_SetDSPLoopbackTest();
        void FT_SetChannelSelectMode(byte mode);
        void FT_SetTXCHUp();
        void FT_SetTXCHDn();
        int FT_GetTxCh();
        void FT_SetTXPowerUP();
        void FT_SetTXPowerDN();
        int FT_GetTXPower();
        void FT_SetAntRight();
        void FT_SetAntLeft();
        int FT_GetTXAnt();
        void FT_SetModCW();
        void FT_SetModPackets();
        void FT_SetModFHSS();
        void FT_SetModOff();
        void FT_SetFEMGain(byte gain);
        byte FT_GetFEMGain();
        void FT_ToggleMCLKOut();
        void FT_SetIAMPEnable();
        void FT_SetIAMPDisable();
    }
}
