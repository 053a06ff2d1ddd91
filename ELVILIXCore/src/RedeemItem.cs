/*
 * One redeem choice of the redeem page; a tap hands it to the view, and the main service sends it.
 */
namespace ELVILIX.Core
{
    public class RedeemItem
    {
    }
}
