namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

    using System.Collections.Generic;

    /// <summary>
    /// Abstract base for application functions: keeps the target's communication profiles next to
    /// the shared profile state held by FunctionProfile.
    /// </summary>
    public abstract class FunctionProfileApplication : FunctionProfile
    {
        protected CommunicationProfile[] communicationProfile;
        /// <summary>
        /// Read-only to subclasses; there is no setter, so the profiles can only be replaced
        /// through the field.
        /// </summary>
        protected CommunicationProfile[] CommunicationProfile
        {
            get
            {
                return communicationProfile;
            }
        }

        public FunctionProfileApplication(
            ushort ?idTarget,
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
            // The array reference is stored as given, so later changes to the caller's array show
            // up here; null is not checked.
            this.communicationProfile = communicationProfile;
        }

        /// <summary>
        /// Private and never called in this class, so every subclass must go through the public
        /// constructor and supply communication profiles.
        /// </summary>
        private FunctionProfileApplication(
            ushort ?idTarget,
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
