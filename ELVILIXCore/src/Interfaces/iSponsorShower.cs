/*
 * Contract for showing sponsor items. IfNeedInit tells whether Init(imei, login) must run first.
 */
using ELVILIX.Core.Models.TOTO;

namespace ELVILIX.Core.Interfaces
{
    public interface ISponsorShower
    {
        void Show(SponsorItem sponsorItem);
        void Init(string imei, string login);
        bool IfNeedInit { get; }
    }
}
