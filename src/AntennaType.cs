namespace BriveNia
{
    /// <summary>
    /// What is fitted on one antenna port of a node. The values are the bytes the units use for
    /// it in their replies and commands: none 0, omni 1, directional down-stream 2, directional
    /// up-stream 3.
    /// </summary>
    public enum AntennaType : byte
    {
        AntTypeNone = 0,
        AntTypeOmni = 1,
        AntTypeDirDS = 2,
        AntTypeDirUS = 3
    }
}
