// Replacement for the asset-bundle manager the game calls. A bundle is a folder under
// <Application.streamingAssetsPath>/AssetBundles/<platform>/ and an asset is a file in it:
// a game object is a plain text view (see View.cs), anything else a blank placeholder whose
// file name gives the asset's name. An asset that is not in a loaded bundle is null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.U2D;

namespace AssetBundles
{
    public static class Utility
    {
        /// <summary>One platform folder serves every machine here.</summary>
        public static string GetPlatformName()
        {
            return "Standalone";
        }
    }

    /// <summary>A load that completes as soon as it is made; yielding it resumes at once.</summary>
    public class AssetBundleLoadOperation : IEnumerator
    {
        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return false;
        }

        public void Reset()
        {
        }
    }

    public class AssetBundleLoadManifestOperation : AssetBundleLoadOperation
    {
    }

    public static class AssetBundleManager
    {
        static string sourceDirectory = "";
        static readonly Dictionary<string, Dictionary<string, string>> bundles = new Dictionary<string, Dictionary<string, string>>();
        static readonly Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();

        public static void SetSourceAssetBundleDirectory(string relativePath)
        {
            sourceDirectory = relativePath.Trim('/');
        }

        /// <summary>Forgets the loaded bundles and their assets.</summary>
        public static AssetBundleLoadManifestOperation Initialize()
        {
            bundles.Clear();
            assets.Clear();
            if (!Directory.Exists(Root))
                Debug.LogError("AssetBundleManager: no bundles at " + Root);
            return new AssetBundleLoadManifestOperation();
        }

        static string Root
        {
            get { return Path.Combine(Application.streamingAssetsPath, sourceDirectory); }
        }

        /// <summary>Reads the bundle's folder: its files by asset name. A missing folder loads nothing.</summary>
        public static AssetBundleLoadOperation LoadAssetBundleAsync(string assetBundleName, object variant = null)
        {
            string folder = Path.Combine(Root, assetBundleName);
            if (!bundles.ContainsKey(assetBundleName) && Directory.Exists(folder))
            {
                Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string file in Directory.GetFiles(folder))
                    files[Path.GetFileNameWithoutExtension(file)] = file;
                bundles[assetBundleName] = files;
            }
            return new AssetBundleLoadOperation();
        }

        public static T LoadAsset<T>(string assetBundleName, string assetName) where T : UnityEngine.Object
        {
            Dictionary<string, string> files;
            string file;
            if (!bundles.TryGetValue(assetBundleName, out files) || !files.TryGetValue(assetName, out file))
                return null;
            string key = typeof(T).Name + ":" + file;
            UnityEngine.Object asset;
            if (!assets.TryGetValue(key, out asset))
            {
                asset = Build(typeof(T), assetName, file);
                assets[key] = asset;
            }
            return asset as T;
        }

        static UnityEngine.Object Build(Type type, string assetName, string file)
        {
            if (type == typeof(GameObject))
                return View.Build(assetName, File.ReadAllLines(file));
            UnityEngine.Object placeholder = (UnityEngine.Object)Activator.CreateInstance(type);
            placeholder.name = assetName;
            return placeholder;
        }
    }
}
