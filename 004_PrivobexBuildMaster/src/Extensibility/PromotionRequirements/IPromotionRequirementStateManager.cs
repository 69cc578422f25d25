namespace Privobex.BuildMaster.Extensibility.PromotionRequirements
{
    /// <summary>
    /// Defines methods that extensions may implement in order to manage promotion requirement deferred state.
    /// </summary>
    public interface IPromotionRequirementStateManager
    {
        /// <summary>
        /// Returns the initial promotion requirement state based on the specified <see cref="PromotionContext"/>.
        /// </summary>
        /// <param name="ctx">Promotion context.</param>
        /// <returns>Newly created promotion requirement state.</returns>
        PromotionRequirementStateBase GetInitialState(PromotionContext ctx);
        /// <summary>
        /// Saves the specified state.
        /// </summary>
        /// <param name="state">Current promotion requirement state.</param>
        void SetState(PromotionRequirementStateBase state);
    }
}
