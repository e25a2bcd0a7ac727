namespace Agilent.MassSpectrometry.IcpmsSimulator.SimAppUtils
{
    public static class SimulatorVersion
    {
        /// <summary>
        /// Instrument model the simulator is built for.
        /// </summary>
        public static string BuildModel
        {
            get { return SIVersion.GetMetadata("BuildModel"); }
        }
    }
}
