// Stand-in for the namespace UnityEngine.Audio, which ShopController1 imports and uses nothing of; a
// namespace only exists with a type in it.
namespace UnityEngine.Audio
{
    public class AudioMixer : Object { }
}
