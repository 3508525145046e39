// Stand-in for Unity's Addressables: a reference to a prefab asset.
namespace UnityEngine.AddressableAssets
{
    public class AssetReferenceGameObject
    {
    }
}
