// Stand-in for com.qas.prowebintegration.Constants.Routes (QAS Pro Web integration samples): where an
// address search has got to.
namespace com.qas.prowebintegration.Constants
{
    public enum Routes
    {
        Undefined,
        Okay
    }
}
