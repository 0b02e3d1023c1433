/*
 * The tests drive the scene's components directly, through the same objects that the command-line
 * start uses. They check how the camera states cycle, the cat's stun swap, the shield's flashing
 * alpha over the engine clock, the bubble counter and its single machine spawn, the camera reset,
 * and the scene load made by the gate.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;
using Xunit;

// The engine's clock, Camera.main and the scripts' statics are shared, as in one running game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// xUnit builds a new GameTests, and so a new scene, for each test. Objects from earlier scenes
    /// and all statics stay, so BubbleManager.Instance and TerrainScript.Instance must point at the
    /// newest scene's components for the assertions to hold.
    /// </summary>
    readonly GameScene scene = new GameScene();

    [Fact]
    public void ShiftCamCyclesTheStatesAndWrapsToStandard()
    {
        scene.rig.setCamstate(CamControler.CamState.upABit);
        scene.rig.ShiftCam();
        Assert.Equal(CamControler.CamState.cutscene, scene.rig._currentcamState);
        scene.rig.ShiftCam();
        Assert.Equal(CamControler.CamState.standard, scene.rig._currentcamState);
    }

    [Fact]
    public void StunSwapsTheModelsAndPlaysSoundAndParticles_UnStunSwapsBack()
    {
        scene.cat.StunCat();
        Assert.False(scene.cat.CatNormal.activeSelf);
        Assert.True(scene.cat.CatStunned.activeSelf);
        Assert.True(scene.cat.StunAudio.isPlaying);
        Assert.True(scene.cat.stunParticles.isPlaying);

        scene.cat.UnStunCat();
        Assert.True(scene.cat.CatNormal.activeSelf);
        Assert.False(scene.cat.CatStunned.activeSelf);
    }

    [Fact]
    public void TempShieldFlashesTheAlphaUntilFlashDurationIsOver()
    {
        scene.shield.TempShield();
        Time.Advance(0.05f);
        Assert.Equal(0.5f, scene.shield.meshRenderer.material.color.a);
        Time.Advance(scene.shield.flashInterval);
        Assert.Equal(1f, scene.shield.meshRenderer.material.color.a);

        // Waiting a whole flashDuration more lets the flashing run out, and the alpha is expected
        // back at full.
        Time.Advance(scene.shield.flashDuration);
        Assert.Equal(1f, scene.shield.meshRenderer.material.color.a);
    }

    [Fact]
    public void PopsAreCountedAndTheWinBringsOneMachineAtTheSpawnPoint()
    {
        // The Label is fetched once, before any pop. The later checks pass only because
        // rootVisualElement builds the tree a single time, so the same Label object is the one
        // that gets updated.
        Label counter = scene.bubbles.counterUI.rootVisualElement.Q<Label>();
        BubbleManager.Instance.BubblePopped();
        BubbleManager.Instance.BubblePopped();
        Assert.Equal("2 / 3", counter.text);
        Assert.Empty(scene.Machines());

        BubbleManager.Instance.BubblePopped();
        Assert.Equal("3 / 3", counter.text);
        Assert.Equal(scene.bubbles.machineSpawnPoint.position, Assert.Single(scene.Machines()).transform.position);

        // A pop past the goal is still counted, yet no second machine may appear.
        BubbleManager.Instance.BubblePopped();
        Assert.Equal("4 / 3", counter.text);
        Assert.Single(scene.Machines());
    }

    [Fact]
    public void SetToCamStateResetsTheStateAndMovesTheMainCameraToTheRig()
    {
        scene.rig.setCamstate(CamControler.CamState.cutscene);
        scene.rig.setToCamState();
        Assert.Equal(CamControler.CamState.standard, scene.rig._currentcamState);
        Assert.Equal(scene.rig.transform.position, scene.mainCamera.transform.position);
        Assert.Equal(new Vector3(0.5f, 0.2f, 0.6f), scene.mainCamera.GetComponent<CamFollow>().smoothTime);
    }

    [Fact]
    public void GateLoadsTheSceneOfItsNumberThroughTheTerrain()
    {
        TerrainScript.Instance.RoomTransition(2);
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
    }
}
