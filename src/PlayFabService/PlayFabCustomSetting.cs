/*
 * Inspector component holding a PlayFab title id and player-info request params.
 */
using UnityEngine;
using PlayFab.ClientModels;

namespace PlayFabService
{
    public class PlayFabCustomSetting : MonoBehaviour
    {
        public string TitleID;

        public GetPlayerCombinedInfoRequestParams PlayerInfoParams;
    }
}
