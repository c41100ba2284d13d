/*
 * Dialog that shows a sprite pet in a 3D view to celebrate a level-up or advance, or to mark a
 * failure. Start wires the close button and starts a timer that closes the panel every `time`
 * seconds. PlayEffect and PlayFailEffect create the pet, and their callbacks turn on the matching
 * effect object, play a sound and run a pet animation.
 */
using System;
using System.Collections;
using RALSAVO;
using UnityEngine;

public class SpriteUpgradeEffect : BaseDialogPanel
{

    public GameObject  m_pet_levelup;
    public GameObject  m_pet_advance;
    public UIShow3D m_Show3D;
    public GameObject m_close;
    /// <summary>
    /// Seconds until the panel closes itself; the coroutine reads it again before each wait.
    /// </summary>
    public int time = 8;
	private SpritePet sp;
    private PetEffect currenteffect;
    private static Action<SpritePet> dar;
    void Start()
	{
        UIEventListener.Get(m_close).onClick = (GameObject go) =>
        {
            Close();
        };

        StartCoroutine(PlayShowCoroutine());
    }

    public void PlayFailEffect(SpritePetTable.TKey petID)
    {
        sp = Singleton<SpritePetManager>.instance.CreatePet(petID, m_Show3D.layer,0, m_Show3D.target, false, spxx =>
        {
            
            SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect("effect/loser");
            spxx.PlayPetAnim("jusang");
        }
        );
    }

    public void PlayEffect(PetEffect effect ,SpritePetTable.TKey petID)
    {
        currenteffect = effect;
		sp = Singleton<SpritePetManager>.instance.CreatePet(petID, m_Show3D.layer,0, m_Show3D.target, false, spxx =>
			{
				// Only LevelUp and Advance have visuals; any other PetEffect value just loads the
				// pet.
				if (effect == PetEffect.PetEffect_LevelUp)
				{
					m_pet_levelup.SetActive (true);
                    SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect("effect/se_levelup");
                    spxx.PlayPetAnim("manzu");
				}
				if (effect == PetEffect.PetEffect_Advance)
				{
					m_pet_advance.SetActive (true);
                    SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect("effect/draw_10");
                    spxx.PlayPetAnim("happy");
				   
				}
			}
		);
    }

    /// <summary>
    /// Loops, so Close is called again after every `time` seconds for as long as the component
    /// keeps running.
    /// </summary>
    IEnumerator PlayShowCoroutine()
    {
        while (true)
        {
            yield return new WaitForSeconds(time);
            Close();
        }
    }
}
