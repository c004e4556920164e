namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

    using System.Collections.Generic;

    /// <summary>
    /// Abstract base for route functions; it has the same shape as the application base but is a
    /// separate type, so the two do not share members.
    /// </summary>
    public abstract class FunctionProfileRoute : FunctionProfile
    {
        protected CommunicationProfile[] communicationProfile;
        protected CommunicationProfile[] CommunicationProfile
        {
            get
            {
                return communicationProfile;
            }
        }

        public FunctionProfileRoute(
            ushort? idTarget,
            CommunicationProfile[] communicationProfile,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea) :
        base(
                idTarget,
                virtualFile,
                virtualDb,
                parametersStartup,
                parametersNormal,
                pathDirectoryApplicationAssembly,
                pathDirectoryApplicationArea)
        {
            // Keeps the caller's array reference without a copy or null check, so an empty or null
            // array passes straight through.
            this.communicationProfile = communicationProfile;
        }

        /// <summary>
        /// Private and unused here, so subclasses cannot skip passing communication profiles and
        /// must use the public constructor.
        /// </summary>
        private FunctionProfileRoute(
            ushort? idTarget,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea) :
        base(
                idTarget,
                virtualFile,
                virtualDb,
                parametersStartup,
                parametersNormal,
                pathDirectoryApplicationAssembly,
                pathDirectoryApplicationArea)
        {
        }
    }
}
