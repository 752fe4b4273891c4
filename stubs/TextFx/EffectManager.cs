// Stand-in for the TextFx asset's EffectManager: an outside asset, not here; a script with no
// members, which is all that SceneEffectData and BasicEffectData need of it.
using UnityEngine;

public class EffectManager : MonoBehaviour
{
}
