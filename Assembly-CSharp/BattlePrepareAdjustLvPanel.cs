/*
 * Drives the battle-prep panel that shows the level-adjust total. Awake fetches the child texts
 * and the reset button and fills them with localized strings. A click on the button asks
 * BattlePrepareManager to reset adjust points. From Start until OnDestroy the panel is subscribed
 * to prepare-value changes, and each change redraws the total.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattlePrepareAdjustLvPanel : MWGUIPageMobile
{
	
	Text txtTitle;
	Text txtAdjustLvTitle;
	Text txtSumAdjustLv;
	Button btnReset;
	Text txtDesc;
	void Awake()
	{
		
		
		
		
		txtTitle = this.GetComp<Text> ("Panel/txtTitle");
		
		
		txtTitle.text = MultiLanguage.Format ("battlePrepare/text/lv_change");
		
		
		txtAdjustLvTitle = this.GetComp<Text> ("Panel/TitleBg/title");
		txtAdjustLvTitle.text = MultiLanguage.Format ("battlePrepare/text/lv_point_use");
		
		
		
		txtSumAdjustLv = this.GetComp<Text> ("Panel/TitleBg/txtLv");
		
		// Shows 0 until the first change event arrives.
		txtSumAdjustLv.text = "0";
		
		
		
		txtDesc = this.GetComp<Text> ("Panel/txtDesc");
		txtDesc.text = MultiLanguage.Format ("battlePrepare/text/lv_change_details");
		
		
		Text btnResetTitle = this.GetComp<Text> ("Panel/btnReset/Text");
		btnResetTitle.text = MultiLanguage.Format ("battlePrepare/text/reset_lv_point");
		
		
		
		
		btnReset = this.GetComp<Button>("Panel/btnReset");
		btnReset.onClick.AddListener(delegate{
			
			
			BattlePrepareManager.shareManager.resetAdjustPoint();
			
			
			
		});
		
		
		
	}
	void Start(){
		
		BattlePrepareManager.shareManager.PrepareValueDidChangeDelegate += new BattlePrepareManager.PrepareValueDidChange(prepareValueDidChanged);
		
		
	}
	void OnDestroy(){
		
		// A new delegate built from the same method on the same instance compares equal, so this
		// removes the one added in Start.
		BattlePrepareManager.shareManager.PrepareValueDidChangeDelegate -= new BattlePrepareManager.PrepareValueDidChange(prepareValueDidChanged);
		
	}
	
	
	
	void Update(){
		
		
		
	}
	
	public void setTotalAdjustPoint(int value){
		
		txtSumAdjustLv.text = string.Format("{0}",value);
	}
	
	public void prepareValueDidChanged(PrepareCardEnity c){
		
		int totalPoints = BattlePrepareManager.shareManager.TotalAdjustLevelPoint();
		
		
		// The total is shown as an absolute value, so a total of -3 displays 3.
		setTotalAdjustPoint(Mathf.Abs(totalPoints));
		
	}
	
	
}
