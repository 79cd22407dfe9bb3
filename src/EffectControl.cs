/*
 * Holds the end-of-game effect references. Only the high-score start spawns anything, and Start
 * turns on States.Board_Shake.
 */
using UnityEngine;

public class EffectControl : MonoBehaviour
{
    public GameObject ParticleFinishGameHighScore;

    public Animator AnimatorFinishGameLowScore;

    void Start()
    {
        States.Board_Shake = true;
    }

    void Update()
    {
        
    }

    public void StartFinishEffectLowScore()
    {
    }

    public void StopFinishEffectLowScore()
    {
    }

    public void StartFinishEffectHighScore()
    {
        // Spawns a new copy at the prefab's own position with no rotation, so each call adds
        // another particle object.
        Instantiate(ParticleFinishGameHighScore, ParticleFinishGameHighScore.transform.position, Quaternion.identity);
    }

    public void StopFinishEffectHighScore()
    {
    }

    public void StartClearEffect()
    {
    }

    public void StopClearEffect()
    {
    }
}
