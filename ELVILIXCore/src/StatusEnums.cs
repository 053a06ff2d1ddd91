/*
 * Status enums shared across the core, covering VPN, redeem, phone action and update states.
 */
using Newtonsoft.Json;

namespace ELVILIX.Core
{
    public enum VPNstatus
    {
        Unknown,
        Clean,
        VpnPhone,
        VpnSite,
        VpnBoth,
        Vpn,
        Check,
        VpnOk
    }

    public enum RedeemStatus
    {
        Pending,
        Sent,
        /// <summary>
        /// Explicit value, so Pending is 0, Sent is 1 and Problem is 100 as numbers.
        /// </summary>
        Problem = 100,
    }

    public enum StatusPhoneAction
    {
        New, InProcess, Done, None
    }

    public enum StatusUpdate
    {
        None, Critical, NotCtitical, Important
    }
}
