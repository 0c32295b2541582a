// Stand-ins for the Unity engine, BepInEx with its HarmonyX, and OtherLoader, which can't be had here;
// its Main plays the game.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

GameObject plugin = [new zenvarix.RegularM110.RegularM110Plugin()];
plugin.SendMessage("Awake");
var quad = new Transform { position = new(1, 4, 13) };
GameObject quadObject = [quad];
var renderer = new Renderer();
GameObject sight = [new Transform { position = new(1, 2, 3) }, renderer, new HolographicSight { VirtualQuad = quad }];
sight.SendMessage("OnEnable");
sight.SendMessage("OnWillRenderObject");
foreach (var property in renderer.block) Console.WriteLine(property);

namespace UnityEngine {
    public class GameObject : List<MonoBehaviour> {
        public new void Add(MonoBehaviour component) {
            base.Add(component);
            component.gameObject = this;
        }
        public void SendMessage(string name) {
            foreach (var component in this)
                component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
    public class MonoBehaviour {
        public GameObject gameObject;
        public Transform transform => GetComponent<Transform>();
        /// <summary>
        /// A missing component makes First throw in this stub, unlike Unity, which returns null.
        /// </summary>
        public T GetComponent<T>() => gameObject.OfType<T>().First();
    }
    public class Transform : MonoBehaviour {
        public Vector3 position;
        /// <summary>
        /// Only the position is subtracted here; Unity also undoes the transform's rotation and
        /// scale.
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 point) => point - position;
    }
    public class Renderer : MonoBehaviour {
        public MaterialPropertyBlock block;
        public void SetPropertyBlock(MaterialPropertyBlock block) => this.block = block;
    }
    public class MaterialPropertyBlock : Dictionary<string, object> {
        public void SetVector(string name, Vector3 value) => this[name] = value;
        public void SetFloat(string name, float value) => this[name] = value;
    }
}
namespace BepInEx {
    public class BaseUnityPlugin : MonoBehaviour {
        protected Logging.ManualLogSource Logger = new();
    }
    public class BepInPlugin : Attribute {
        public BepInPlugin(string guid, string name, string version) { }
    }
    public class BepInDependency : Attribute {
        public BepInDependency(string guid) { }
    }
}
namespace BepInEx.Logging {
    public class ManualLogSource { }
}
namespace HarmonyLib {
    public class Harmony {
        /// <summary>
        /// The body is empty here, unlike HarmonyX, which applies every Harmony patch class in the
        /// assembly.
        /// </summary>
        public static void CreateAndPatchAll(Assembly assembly, string id) { }
    }
}
namespace OtherLoader {
    public static class OtherLoader {
        public static void RegisterDirectLoad(string folder, string guid, string dependencies, string first, string any, string last) {
            foreach (var name in $"{first},{any},{last}".Split(',', StringSplitOptions.RemoveEmptyEntries))
                Console.WriteLine(Path.GetRelativePath(".", Path.Combine(folder, name)));
        }
    }
}
