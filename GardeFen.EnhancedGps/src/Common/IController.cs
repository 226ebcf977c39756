namespace GardeFen.EnhancedGps.Common
{
    /// <summary>
    /// General steps in an enhanced GPS Calculation
    /// </summary>
    public interface IController
    {
        /// <summary>
        /// Perform a 3-step algorithm: model update, calculation, result update
        /// </summary>
        void AssembleCalculation();

        /// <summary>
        /// Update the models
        /// </summary>
        void UpdateModel();

        /// <summary>
        /// Calculates model fields
        /// </summary>
        void Calculate();

        /// <summary>
        /// Update the Output textboxes
        /// </summary>
        void UpdateResults();
    }
}
