// The start: plays the engine's and the scene's part. It builds what the game's scene holds, sets the
// Inspector fields, then runs each command given as an argument, in order, and prints what it changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

// Each argument stays queued until Run takes it, so a command that needs an argument, such as
// "wait 0.5", uses up two words in one call.
var commands = new Queue<string>(args);
var scene = new GameScene();
// Nothing catches an exception, so a missing argument (Dequeue on an empty queue) or a value that
// Parse rejects ends the program.
while (commands.Count > 0)
    Console.WriteLine(scene.Run(commands));

public class GameScene
{
    public readonly CatStunnedEffect cat;
    public readonly FlashEffect shield;
    public readonly Camera mainCamera;
    public readonly CamControler rig;
    public readonly BubbleManager bubbles;

    /// <summary>
    /// Every object made here joins the stub engine's shared list of objects, so building a second
    /// GameScene adds a second camera, and that camera then becomes Camera.main.
    /// </summary>
    public GameScene()
    {
        var catObject = new GameObject("Cat");
        cat = catObject.AddComponent<CatStunnedEffect>();
        cat.CatNormal = new GameObject("CatNormal");
        cat.CatStunned = new GameObject("CatStunned");
        cat.CatStunned.SetActive(false);
        cat.StunAudio = catObject.AddComponent<AudioSource>();
        cat.stunParticles = catObject.AddComponent<ParticleSystem>();
        shield = catObject.AddComponent<FlashEffect>();
        shield.meshRenderer = catObject.AddComponent<MeshRenderer>();

        mainCamera = new GameObject("Main Camera").AddComponent<Camera>();
        mainCamera.gameObject.AddComponent<CamFollow>();
        mainCamera.transform.position = new Vector3(0f, 1f, -10f);
        rig = new GameObject("CamRig").AddComponent<CamControler>();
        rig.transform.position = new Vector3(0f, 3f, -6f);

        bubbles = new GameObject("BubbleManager").AddComponent<BubbleManager>();
        // A bare object stands for the prefab, and its clones are named "BubbleMachine(Clone)",
        // which is the name Machines looks for.
        bubbles.bubbleMachinePrefab = new GameObject("BubbleMachine");
        bubbles.machineSpawnPoint = new GameObject("MachineSpawnPoint").transform;
        bubbles.machineSpawnPoint.position = new Vector3(4f, 0f, 2f);
        bubbles.counterUI = bubbles.gameObject.AddComponent<UIDocument>();
        // The UXML is read from the program's output folder as the scene is built, so a missing
        // file throws here.
        bubbles.counterUI.visualTreeAsset = new VisualTreeAsset(Path.Combine(AppContext.BaseDirectory, "BubbleCounter.uxml"));
        bubbles.bubblesToWin = 3;

        new GameObject("Terrain").AddComponent<TerrainScript>();
    }

    /// <summary>
    /// Searches every object made so far, not just this scene's, and gives an empty array before
    /// any machine exists.
    /// </summary>
    public GameObject[] Machines() =>
        UnityEngine.Object.FindObjectsOfType<GameObject>().Where(o => o.name == bubbles.bubbleMachinePrefab.name + "(Clone)").ToArray();

    public string Run(Queue<string> commands)
    {
        string command = commands.Dequeue();
        switch (command)
        {
            case "shift":
                rig.ShiftCam();
                return $"shift: camera state {rig._currentcamState}";
            case "cam":
                // Enum.Parse needs one of CamState's names with matching case, for example "cam
                // cutscene".
                rig.setCamstate(Enum.Parse<CamControler.CamState>(commands.Dequeue()));
                return $"cam: camera state {rig._currentcamState}";
            case "stun":
                cat.StunCat();
                return $"stun: {CatState()}";
            case "unstun":
                cat.UnStunCat();
                return $"unstun: {CatState()}";
            case "shield":
                shield.TempShield();
                return $"shield: cat alpha {shield.meshRenderer.material.color.a}";
            case "wait":
                // The number is parsed with the current culture, and the clock then moves on by
                // that many seconds.
                Time.Advance(float.Parse(commands.Dequeue()));
                return $"wait: time {Time.time}, cat alpha {shield.meshRenderer.material.color.a}";
            case "pop":
                BubbleManager.Instance.BubblePopped();
                var machines = Machines();
                // Q finds the first Label in the document tree, searching depth first. Only the
                // first machine's position is shown, so the count is what reveals any extra
                // machines.
                return $"pop: counter {bubbles.counterUI.rootVisualElement.Q<Label>().text}, "
                    + (machines.Length == 0 ? "no machine" : $"machine at {machines[0].transform.position}, machines {machines.Length}");
            case "reset":
                // Camera.main is the last camera created, which is this scene's main camera only
                // while this is the newest scene.
                rig.setToCamState();
                return $"reset: camera state {rig._currentcamState}, main camera at {Camera.main.transform.position}, "
                    + $"smoothTime {Camera.main.GetComponent<CamFollow>().smoothTime}";
            case "gate":
                TerrainScript.Instance.RoomTransition(int.Parse(commands.Dequeue()));
                return $"gate: active scene {SceneManager.GetActiveScene().buildIndex}";
            // An unknown word uses up only itself, so a stray argument is reported and the word
            // after it runs as a command.
            default:
                return $"unknown command: {command}";
        }
    }

    string CatState() =>
        $"normal model shown {cat.CatNormal.activeSelf}, stunned model shown {cat.CatStunned.activeSelf}, "
        + $"sound playing {cat.StunAudio.isPlaying}, particles playing {cat.stunParticles.isPlaying}";
}
