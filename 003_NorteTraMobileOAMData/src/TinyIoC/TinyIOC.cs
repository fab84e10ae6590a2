#region NamedResolutionFailureActions

namespace TinyIoC
{
    /// <summary>
    /// Defines the action to take when resolution fails during
    /// a named resolution.
    /// </summary>
    public enum NamedResolutionFailureActions
    {
        /// <summary>
        /// Attempt unnamed resolution of type
        /// </summary>
        AttemptUnnamedResolution,

        /// <summary>
        /// Fail resolution
        /// </summary>
        Fail
    }
}
#endregion

#region UnregisteredResolutionActions

namespace TinyIoC
{
    /// <summary>
    /// Defines the action to take when resolution an unregistered type
    /// </summary>
    public enum UnregisteredResolutionActions
    {
        /// <summary>
        /// Attempt to resolve type, even if the type isn't registered.
        /// 
        /// Registered types/options will always take precendence.
        /// </summary>
        AttemptResolve,

        /// <summary>
        /// Fail resolution if type not explicitly registered
        /// </summary>
        Fail,

        /// <summary>
        /// Attempt to resolve unregistered type if requested type is generic
        /// and either no registration exists for the specific generic or
        /// registrations exist for the generic (but not the specific type)
        /// 
        /// </summary>
        GenericsOnly
    }
}
#endregion
