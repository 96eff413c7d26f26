/*
 * Hides the active or passive skill management window, resets CurrentSkillNo to zero, and plays
 * the close sound only while isOpenSkillTree is zero.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SkillUIManager : MonoBehaviour {
    // 스킬관리창UI
    // 스킬 창 닫기 버튼
    public void OnClickSkillWindowCloseBtn(){
        SkillManageWindow.SetActive(false);
        CurrentSkillNo = 0;  
        if(isOpenSkillTree == 0)
            SoundManager.Instance.UICloseSound();
    }
    /// <summary>
    /// Same steps as the handler above, applied to the passive skill window.
    /// </summary>
    public void OnClickPasssiveSkillWindowCloseBtn(){
        PassiveSkillManageWindow.SetActive(false);
        CurrentSkillNo = 0;  
        if(isOpenSkillTree == 0)
            SoundManager.Instance.UICloseSound();
    }
}
