// The start: does the engine's part. It builds the garage and a level trigger, wires them as the
// Inspector would, then reads actions from standard input, one a line, and calls the handlers as
// buttons and physics would, printing the state after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Scene
{
    /// <summary>
    /// Every object Add creates, keyed by name; a repeated name replaces the earlier entry. The
    /// reflection wiring in the constructor and the collider lookup in Act both read it.
    /// </summary>
    public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();
    public readonly VisualiztionsHandler Garage;
    public readonly LevelHandlingScript Level;
    /// <summary>
    /// Their order is the order ActivePanels lists the active ones in.
    /// </summary>
    static readonly string[] Panels =
        { "mainPanel", "PanelVisuals", "PerformancePanel", "NosPanel", "SkidsPanel", "SkidsSmokePanel" };

    public Scene()
    {
        foreach (string panel in Panels)
        {
            // Only mainPanel starts active; the other panels start hidden.
            Add(panel, null).SetActive(panel == "mainPanel");
        }
        GameObject mainCam = Add("MainCam", null);
        mainCam.AddComponent<Camera>();
        // The orbit distance starts at 5, the value State prints until a handler changes it.
        mainCam.AddComponent<EVP.VehicleCameraController>().orbitSettings.distance = 5;
        Add("SkidsCam", null).SetActive(false);
        Add("NOsCam", null).SetActive(false);
        foreach (string emitter in new[] { "Nos1", "Nos2", "SkidsSmoke" })
        {
            Add(emitter, null).AddComponent<ParticleSystem>();
        }
        Add("Skids", null).AddComponent<MeshRenderer>();
        Garage = Add("Garage", null).AddComponent<VisualiztionsHandler>();
        // Each public field of VisualiztionsHandler gets the object of the same name, so this must
        // run after every garage object exists. A field named after no object throws
        // KeyNotFoundException, and a field whose type cannot hold a GameObject makes SetValue
        // throw.
        foreach (FieldInfo field in typeof(VisualiztionsHandler).GetFields())
        {
            field.SetValue(Garage, Objects[field.Name]);
        }

        Level = Add("Level", null).AddComponent<LevelHandlingScript>();
        Level.Task = Add("Task", null);
        Level.Task.SetActive(false);
        // The tagged car has colliders on its root, on a direct child and on a grandchild under
        // Wheels, and Other sits under an untagged car. That gives the trigger separate cases to
        // tell apart.
        GameObject car = Add("PlayerCar", null);
        car.tag = "Player";
        car.AddComponent<Collider>();
        Add("Body", car).AddComponent<Collider>();
        Add("Wheel", Add("Wheels", car)).AddComponent<Collider>();
        Add("Other", Add("OtherCar", null)).AddComponent<Collider>();
    }

    GameObject Add(string name, GameObject parent)
    {
        GameObject added = new GameObject(name);
        // A null parent leaves the object at the top of the hierarchy, so its transform is its own
        // root.
        added.transform.parent = parent?.transform;
        Objects[name] = added;
        return added;
    }

    /// <summary>
    /// An enter or exit line must name an object that holds a Collider; for example "enter Body"
    /// calls OnTriggerEnter with Body's collider. Any other line is taken whole as the name of a
    /// public, parameterless method declared on VisualiztionsHandler itself and matched
    /// case-sensitively, so "NosBtn" invokes that handler. "enter Task" also falls through to that
    /// lookup, since Task has no Collider. Returns false when neither matches.
    /// </summary>
    public bool Act(string line)
    {
        string[] words = line.Split(' ');
        Collider collider = words.Length == 2 && Objects.TryGetValue(words[1], out GameObject found)
            ? found.GetComponent<Collider>() : null;
        if (collider != null && words[0] == "enter")
        {
            Level.OnTriggerEnter(collider);
            return true;
        }
        if (collider != null && words[0] == "exit")
        {
            Level.OnTriggerExit(collider);
            return true;
        }
        MethodInfo handler = typeof(VisualiztionsHandler).GetMethod(line,
            BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
        handler?.Invoke(Garage, null);
        return handler != null;
    }

    public string ActivePanels()
    {
        return string.Join(",", Panels.Where(panel => Objects[panel].activeSelf));
    }

    public string State()
    {
        return "panels: " + ActivePanels()
            + " | main camera: " + Garage.MainCam.GetComponent<Camera>().enabled
            + " | SkidsCam: " + Garage.SkidsCam.activeSelf
            + " | NOsCam: " + Garage.NOsCam.activeSelf
            + " | orbit: " + Garage.MainCam.GetComponent<EVP.VehicleCameraController>().orbitSettings.distance
            + " | nitro: " + Garage.Nos1.GetComponent<ParticleSystem>().startColor
            + " " + Garage.Nos2.GetComponent<ParticleSystem>().startColor
            + " | smoke: " + Garage.SkidsSmoke.GetComponent<ParticleSystem>().startColor
            + " | skids: " + Garage.Skids.GetComponent<MeshRenderer>().material.color
            + " | Task: " + (Level.Task.activeSelf ? "shown" : "hidden");
    }

    public static void Main()
    {
        Scene scene = new Scene();
        string line;
        // Runs until standard input ends.
        while ((line = Console.ReadLine()) != null)
        {
            // The trimmed line is acted on, but the untrimmed one is echoed on failure.
            Console.WriteLine(scene.Act(line.Trim()) ? scene.State() : "no handler or collider: " + line);
        }
    }
}
