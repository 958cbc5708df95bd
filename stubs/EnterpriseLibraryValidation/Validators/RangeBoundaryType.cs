// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType
// (Enterprise Library Validation Application Block): how a range validator treats each bound.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }
}
