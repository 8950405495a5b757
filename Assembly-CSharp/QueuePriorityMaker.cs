/*
 * Orders battle members into an action queue by speed times action points, and keeps those values
 * in step with links, attacks and position swaps. Members are found in FightModel's self and rival
 * lists by OriginalIndex and are named by keys such as "s3" or "r2", a side letter plus the index.
 * ReCalculateActionPoint adds points, then RefreshQueue equalizes speeds inside each link group,
 * ranks everyone, stores the ranking in FightModel and dispatches it as a sort-sequence event.
 * Linking and splitting rewrite Speed, originalSpeed, under_groupLink and teamNum on the members
 * themselves.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class QueuePriorityMaker : IQueuePriorityMaker
{
    



	/// <summary>
	/// Holds a per-member copy used only during ranking: index is the OriginalIndex and team is 1
	/// for self or 2 for rival. Because actionPt is a copy, ranking changes it without touching the
	/// member's own Actionpoints.
	/// </summary>
	public class SortCard
	{
		public int index;
		public float speed;
		public float actionPt;
		public int team;
	}
	/// <summary>
	/// Starts true; while it is false, ReCalculateActionPoint returns before touching any points or
	/// rebuilding the queue.
	/// </summary>
	bool refreshQueue = true;///不需要的時候就暫停跟新資料
	public QueuePriorityMaker ()
	{
		


	}
	
	public bool GetRefreshQueue(){
		
		return refreshQueue;
		
	}

	public void StopQueueRefresh(){
		
		refreshQueue = false;
		
	}

	public void StartQueueRefresh(){

		refreshQueue = true;

	} 

	/// <summary>
	/// Gives a point to each living, unfrozen member that is not skipped, sets dead members to -1,
	/// then rebuilds the queue. actionSide[0] is read as the actor's key. Any exception is logged
	/// and swallowed, so a failure leaves the stored queue as it was.
	/// </summary>
	public void ReCalculateActionPoint(List<string> actionSide,List<SelfFaculty> pSelfFaculties,List<RivalFaculty> pRivalFaculties){

		try{
			
			Debug.Log ("Recalculate Action Point "+refreshQueue);
			// The early return is inside the try, so RefreshQueue is not reached either.
			if(refreshQueue == false){
				
				return;
			}
			else{

				foreach(SelfFaculty faculty in pSelfFaculties){
					// Passes when at least one entry of actionSide differs from this member's key;
					// with a single entry such as ["s2"], only s2 itself fails this test.
					if(actionSide.Any(a => a != "s"+faculty.OriginalIndex.ToString())){

						// Members that AtLinkSameGroup reports as sharing the actor's group gain
						// no point here.
						if(FightModel.getInstance().AtLinkSameGroup(actionSide[0],"s"+faculty.OriginalIndex)){
							
						}
						else{

							if(faculty.CurrentHp>0){
								if(!faculty.checkFreeze()){
									faculty.Actionpoints = faculty.Actionpoints+1f;
								}
							}else{
								// -1 marks a dead member. GetPriorityQueue never bumps -1, and
								// with a positive speed the product is negative, so the member
								// ranks after every member with nonnegative points.
								faculty.Actionpoints = -1;
							}
							
						}


					}
				}
				foreach(RivalFaculty faculty in pRivalFaculties){
					
					if(actionSide.Any(a => a != "r"+faculty.OriginalIndex.ToString())){
						if(FightModel.getInstance().AtLinkSameGroup(actionSide[0],"r"+faculty.OriginalIndex)){

						}
						else{

							if(faculty.CurrentHp>0){
								if(!faculty.checkFreeze()){
									faculty.Actionpoints = faculty.Actionpoints+1f;
								}
							}else{
								faculty.Actionpoints = -1;
							}

						}

					}
				}
			}
			// Runs after both teams are updated, so the new ranking sees every increment.
			RefreshQueue();
		}catch(Exception e){
			
			Debug.LogError ("error of queue priority is: "+e.Message+" / "+e.StackTrace+" / "+e.ToString());
			
		}
		
		
	}//俺的計算公式 根據每回合動作完

	/// <summary>
	/// Resets to 0 the action points of the member matching f1's side and OriginalIndex, found
	/// again in FightModel's team list. ElementAt(0) throws if no member matches.
	/// </summary>
	public void ExchangeActionPointSync(FightEventCenter.ExchangePositionContent exchangeContent){

		FightEventCenter.ExchangePositionContent fContent = exchangeContent;

		Faculty exchangerNow = fContent.f1;

		if(exchangerNow is RivalFaculty){

			RivalFaculty targetFaculty = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == exchangerNow.OriginalIndex).ElementAt(0);
			targetFaculty.Actionpoints = 0;//改變他的行動力
		}
		else if(exchangerNow is SelfFaculty){
			SelfFaculty targetFaculty = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == exchangerNow.OriginalIndex).ElementAt(0);
			targetFaculty.Actionpoints = 0;//改變他的行動力

		}

	}
	
	/// <summary>
	/// DragDownAfterLink runs first, while LinkGroupList does not yet hold this link, so its loop
	/// over groups sees only existing ones. ForgeNewLinkGroup then adds the link as a group with a
	/// fresh team number.
	/// </summary>
	public void LinkTogetherTrigger(List<string> linkage){

		DragDownAfterLink(linkage);
			
		ForgeNewLinkGroup(linkage);
		
	}//在連線的時候做的計算
	/// <summary>
	/// Undoes a link for every listed key: action points go to 0, Speed returns to originalSpeed,
	/// and under_groupLink and teamNum are cleared. The side comes from the first key only. Each
	/// key is parsed from its second character on, so "r12" gives 12.
	/// </summary>
	public void SplitupGroupLink(List<string> linkage){
		//斷開鏈結

		if(linkage[0].Contains("r")){

			List<RivalFaculty> reTeam = FightModel.getInstance().getRivalTeam();


			foreach(string idx in linkage){
				int linkMemberIndex = int.Parse(idx.Substring(1,idx.Length-1));
				RivalFaculty targetFaculty = reTeam.Where(a=>a.OriginalIndex == linkMemberIndex).ElementAt(0);

				targetFaculty.Actionpoints = 0;//改變他的行動力
				targetFaculty.Speed = targetFaculty.originalSpeed;//改變他的速度
				targetFaculty.under_groupLink = false;
				targetFaculty.teamNum = 0;


			}
			

			
		}
		else if(linkage[0].Contains("s")){

			List<SelfFaculty> seTeam = FightModel.getInstance().getSelfTeam();

			foreach(string idx in linkage){
				int linkMemberIndex = int.Parse(idx.Substring(1,idx.Length-1));
				SelfFaculty targetFaculty = seTeam.Where(a=>a.OriginalIndex == linkMemberIndex).ElementAt(0);
				
				targetFaculty.Actionpoints = 0;//改變他的行動力
				targetFaculty.Speed = targetFaculty.originalSpeed;//改變他的速度
				targetFaculty.under_groupLink = false;
				targetFaculty.teamNum = 0;


			}

			

		}

	}
	
	/// <summary>
	/// Makes one linked member take the other's action points and speed. linkTrigger is looked up
	/// from the entry at LINK_TARGET_SIDE and linkTarget from LINK_TRIGGER_SIDE, while the side
	/// letter is read from the LINK_TRIGGER_SIDE entry. Always returns true; a missing member makes
	/// ElementAt(0) throw.
	/// </summary>
	private bool DragDownAfterLink (List<string> linkage){

		Faculty linkTarget = null;
		Faculty linkTrigger = null;
		
		
		if(linkage[FightController.LINK_TRIGGER_SIDE].Contains("r")){
			
			
			linkTrigger = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == int.Parse(linkage[FightController.LINK_TARGET_SIDE].Substring(1,linkage[FightController.LINK_TARGET_SIDE].Length-1))).ElementAt(0);
			linkTarget = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == int.Parse(linkage[FightController.LINK_TRIGGER_SIDE].Substring(1,linkage[FightController.LINK_TRIGGER_SIDE].Length-1))).ElementAt(0);
			
		}
		else if(linkage[FightController.LINK_TRIGGER_SIDE].Contains("s")){
			
			
			linkTrigger = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == int.Parse(linkage[FightController.LINK_TARGET_SIDE].Substring(1,linkage[FightController.LINK_TARGET_SIDE].Length-1))).ElementAt(0);
			linkTarget = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == int.Parse(linkage[FightController.LINK_TRIGGER_SIDE].Substring(1,linkage[FightController.LINK_TRIGGER_SIDE].Length-1))).ElementAt(0);
			
		}

		//檢查速度是否相同做變更
		if(FightModel.getInstance().LinkGroupList.Count>0){

			if(linkTrigger is SelfFaculty){

				// Only a trigger that is not already a group member is adjusted, and only against
				// groups on its own side.
				if(!FightController.CheckOutIsGroupMember("s"+linkTrigger.OriginalIndex)){
					
					bool changeSuccess = false;
					
					foreach(List<string> team in FightModel.getInstance().LinkGroupList){
						
						
						if(team[0].Contains("r")){
							
							
						}
						else{
							
							
							if(changeSuccess){
								
								break;
							}
							
							
							Faculty seTargetFaculty = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == int.Parse(team[0].Substring(1,team[0].Length-1))).ElementAt(0);
							
							
							// Looks for a tie between a same-side group head's product and the
							// trigger's product with one point less. For example, a head with
							// speed 10 and 3 points gives 30, and a trigger with speed 15 and 3
							// points gives 15*2 = 30. The trigger then gets a random speed bump,
							// and the next loop pass stops the search.
							if((seTargetFaculty).Speed*(seTargetFaculty).Actionpoints == (linkTrigger).Speed*((linkTrigger).Actionpoints-1)){
								
								
								
								(linkTrigger).Speed = (linkTrigger).Speed+RandomGenerator.getInstance().nextFloat();
								changeSuccess = true;
								
							}
							
							
							
							
							
						}
						
						
						
					}
					
					
				}

			}
			else if(linkTrigger is RivalFaculty){

				if(!FightController.CheckOutIsGroupMember("r"+linkTrigger.OriginalIndex)){
					
					bool changeSuccess = false;
					
					foreach(List<string> team in FightModel.getInstance().LinkGroupList){
						
						
						if(team[0].Contains("s")){
							
							
							
						}
						else{
							
							if(changeSuccess){
								
								break;
							}


							
							Faculty reTargetFaculty = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == int.Parse(team[0].Substring(1,team[0].Length-1))).ElementAt(0);
							
							if((reTargetFaculty).Speed*(reTargetFaculty).Actionpoints == (linkTrigger).Speed*((linkTrigger).Actionpoints-1)){
								
								(linkTrigger).Speed = (linkTrigger).Speed+RandomGenerator.getInstance().nextFloat();
								
								changeSuccess = true;
							}
							
							
							
							
						}
						
						
						
					}
					

					
					
					
				}





			}
		}


			
			// linkTarget's own speed is saved before it is overwritten. linkTrigger's speed is
			// saved only on its first link, so later links keep the speed it had before joining
			// any group.
			linkTarget.originalSpeed = linkTarget.Speed;
			linkTarget.Actionpoints = linkTrigger.Actionpoints;
			linkTarget.Speed = linkTrigger.Speed;
			
			linkTarget.under_groupLink = true;
			if(!linkTrigger.under_groupLink){
				linkTrigger.originalSpeed = linkTrigger.Speed;
			}
			linkTrigger.under_groupLink = true;



		return true;
	}
	
	/// <summary>
	/// Adds the trigger key to the first group that already holds the target key and copies the
	/// target's teamNum to the trigger. If no group holds that key, it changes nothing and returns
	/// false. Indices are read from the key's last character only, so "s7" gives 7.
	/// </summary>
	private bool combineTeam(List<string> currentLink){
		
		Debug.Log ("combine Team");
		List<List<string>> allGroups = FightModel.getInstance().LinkGroupList;
		
		foreach(List<string> eachTeam in allGroups){
			
			if(eachTeam.Any(a => a == currentLink[FightController.LINK_TARGET_SIDE])){
				//在trigger往下滑時候會碰到
				
				eachTeam.Add(currentLink[FightController.LINK_TRIGGER_SIDE]);
				
				if(currentLink[FightController.LINK_TRIGGER_SIDE].Contains("s")){
					
					
					SelfFaculty seTriggerFaculty = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == int.Parse(currentLink[FightController.LINK_TRIGGER_SIDE].Substring(currentLink[FightController.LINK_TRIGGER_SIDE].Length-1,1))).ElementAt(0);
					SelfFaculty seTargetFaculty = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == int.Parse(currentLink[FightController.LINK_TARGET_SIDE].Substring(currentLink[FightController.LINK_TARGET_SIDE].Length-1,1))).ElementAt(0);
					
					
					
					
					seTriggerFaculty.teamNum = seTargetFaculty.teamNum;
					
					
					
				}
				else if (currentLink[FightController.LINK_TRIGGER_SIDE].Contains("r")){
					
					
					RivalFaculty reTriggerFaculty = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == int.Parse(currentLink[FightController.LINK_TRIGGER_SIDE].Substring(currentLink[FightController.LINK_TRIGGER_SIDE].Length-1,1))).ElementAt(0);
					RivalFaculty reTargetFaculty = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == int.Parse(currentLink[FightController.LINK_TARGET_SIDE].Substring(currentLink[FightController.LINK_TARGET_SIDE].Length-1,1))).ElementAt(0);
					
					reTriggerFaculty.teamNum = reTargetFaculty.teamNum;
					
					
					
				}
				
				return true;
			}
		}
		
		return false;
		
		
	}
	/// <summary>
	/// Appends the given list object itself to LinkGroupList, then asks FightModel for a new group
	/// number for that side and stamps it on every member. Indices are read from each key's last
	/// character.
	/// </summary>
	private void ForgeNewLinkGroup(List<string> pCurrentLinkGroup){
		//新產生一組
		
		Debug.Log ("Forge New link group");
		
		List<List<string>> allGroups = FightModel.getInstance().LinkGroupList;
		allGroups.Add(pCurrentLinkGroup);
		
		if(pCurrentLinkGroup[0].Contains("r")){
			int teamNum = FightModel.getInstance().CreateLinkGroupNumber(FightController.RIVAL_SIDE);
			
			foreach(string idx in pCurrentLinkGroup){
				RivalFaculty firstFaculty = FightModel.getInstance().getRivalTeam().Where(a=>a.OriginalIndex == int.Parse(idx.Substring(idx.Length-1,1))).ElementAt(0);
				firstFaculty.teamNum = teamNum;
				
			}
			
			
			
		}
		else if(pCurrentLinkGroup[0].Contains("s")){
			
			int teamNum = FightModel.getInstance().CreateLinkGroupNumber(FightController.SELF_SIDE);
			
			foreach(string idx in pCurrentLinkGroup){
				SelfFaculty firstFaculty = FightModel.getInstance().getSelfTeam().Where(a=>a.OriginalIndex == int.Parse(idx.Substring(idx.Length-1,1))).ElementAt(0);
				
				firstFaculty.teamNum = teamNum;
				
				
				
			}
		}
		
		
	}

	/// <summary>
	/// Ranks members with a selection loop. Each round picks the card with the highest speed ×
	/// actionPt, gives it the next rank starting at 1, removes it, and adds 1 to the copied points
	/// of every remaining card except those at -1. Ties go to the earlier card, and self cards come
	/// before rival ones. Example: A has speed 10 and 2 points (20), B has speed 6 and 3 points
	/// (18). A gets rank 1, then B rises to 6 × 4 = 24 and gets rank 2.
	/// </summary>
	public Dictionary<string,int> GetPriorityQueue (List<SelfFaculty> pSelfFaculties,List<RivalFaculty> pRivalFaculties)
	{

		Dictionary<string,int> queuePriority = new Dictionary<string,int>();///放圖片編號和順序
		
		List<SortCard> allCards = new List<SortCard>();///放自己和對手資料，包含行動速度，行動力
		
		foreach(SelfFaculty faculty in pSelfFaculties){
			
			SortCard sCard = new SortCard();
			sCard.actionPt = faculty.Actionpoints;
			sCard.index = faculty.OriginalIndex;
			sCard.speed = faculty.Speed;
			sCard.team = 1;
			
			allCards.Add(sCard);
			
			Debug.Log ("self "+sCard.index+" / "+sCard.speed+" / "+sCard.actionPt);
		}
		
		foreach(RivalFaculty faculty in pRivalFaculties){
			
			SortCard sCard = new SortCard();
			sCard.actionPt = faculty.Actionpoints;
			sCard.index = faculty.OriginalIndex;
			sCard.speed = faculty.Speed;
			sCard.team = 2;
			
			allCards.Add(sCard);
			Debug.Log ("rival "+sCard.index+" / "+sCard.speed+" / "+sCard.actionPt);
		}
		
		
		int cardCount = allCards.Count;
		
		
		
		// Runs once per card, so each card gets exactly one rank from 1 to cardCount.
		for(int j=1;j<=cardCount;j++){
			
			int tempIdx = -1;
			
			float highestAp = -1f;
			string pictureSide;
			
			if(allCards.Count != 1){//如果只剩下一個頭像的時候就不用比了

				for(int i=0;i<allCards.Count;i++){

					if(allCards[i].speed*allCards[i].actionPt>highestAp){
					
						highestAp = allCards[i].speed*allCards[i].actionPt;
						tempIdx = i;
					
					}
					
				}
			}

			// Falls back to the first card when only one card is left or when no product is above
			// -1.
			if(tempIdx == -1){
				
				tempIdx = 0;
				
			}

			if(allCards[tempIdx].team == 1){
				
				pictureSide = "s";
			}
			else{
				
				pictureSide = "r";
				
			}
			
			pictureSide = pictureSide+allCards[tempIdx].index;
			
			// Keys are the side letter plus OriginalIndex; two cards with the same side and index
			// would make Add throw.
			queuePriority.Add(pictureSide,j);
			allCards.RemoveAt(tempIdx);
			
			// Because every remaining card gains one point, its product grows by its own speed, so
			// faster cards gain more each round.
			for(int i=0;i<allCards.Count;i++){
				if(allCards[i].actionPt!=-1){
					
					
					allCards[i].actionPt = allCards[i].actionPt+1;
				}
				
			}///把剩下的行動力不是-1的+1

		}

		foreach(KeyValuePair<string,int> card in queuePriority)
		{

			Debug.Log ("the key and value is: "+card.Key+" / "+card.Value);

		}
		return queuePriority;
		
	}
	
	/// <summary>
	/// Brings every link group to one shared speed before ranking.
	/// </summary>
	private void PreHandleGroupList(){
		
		List<List<string>> allGroups = FightModel.getInstance().LinkGroupList;
		
		foreach(List<string> eachTeam in allGroups){
			
			
			SyncSpeed(eachTeam);
			
		}
	}
	
	
	/// <summary>
	/// Resets to 0 the action points of whoever just acted, chosen by triggerType. For AI normal
	/// attacks this applies only to rival actors; for AI skills, to either side; for own normal
	/// attacks, own skills and exchange drags, to self members. triggerContent must match the type
	/// each branch casts to, or the cast throws. Other trigger types change nothing.
	/// </summary>
	public void QueueImpactHandling(int triggerType,object triggerContent){
		
		if(triggerType == FightEventCenter.TRIGGER_AI_NORMAL_ATTACK){
			FightEventCenter.NormalAttackContentByAI currentContent = (FightEventCenter.NormalAttackContentByAI)triggerContent;
			if(currentContent.a is RivalFaculty){
				
				List<RivalFaculty> rTeams = FightModel.getInstance().getRivalTeam();
				RivalFaculty rFaculty = rTeams.Where(a=>a.OriginalIndex == (currentContent.a).OriginalIndex).ElementAt(0);
				rFaculty.Actionpoints = 0;
				
			}
		}
		else if(triggerType == FightEventCenter.TRIGGER_AI_SKILL_ATTCK){
			FightEventCenter.SkillAttackContentByRival currentContent = (FightEventCenter.SkillAttackContentByRival) triggerContent;
			if(currentContent.a is RivalFaculty){
				
				List<RivalFaculty> rTeams = FightModel.getInstance().getRivalTeam();
				RivalFaculty rFaculty = rTeams.Where(a=>a.OriginalIndex == (currentContent.a).OriginalIndex).ElementAt(0);
				
				rFaculty.Actionpoints = 0;///重置發動動作攻擊的該角色行動力
				
			}
			else if(currentContent.a is SelfFaculty){
				
				List<SelfFaculty> sTeams = FightModel.getInstance().getSelfTeam();
				SelfFaculty sFaculty = sTeams.Where(a=>a.OriginalIndex == currentContent.a.OriginalIndex).ElementAt(0);
				sFaculty.Actionpoints = 0;
				
			}
			
		}else if(triggerType == FightEventCenter.TRIGGER_SELF_NORMAL_ATTACK){
			//開始發動普通攻擊
			FightEventCenter.AttackRivalContentNormalAttack attackEffect = (FightEventCenter.AttackRivalContentNormalAttack)triggerContent;
			
			List<SelfFaculty> sTeams = FightModel.getInstance().getSelfTeam();
			// The actor key is f[0]; dropping its side letter gives the index, so "s3" gives 3.
			SelfFaculty sFaculty = sTeams.Where(a=>a.OriginalIndex == int.Parse(attackEffect.f[0].Substring(1,attackEffect.f[0].Length-1))).ElementAt(0);
			sFaculty.Actionpoints = 0;
			
		}else if(triggerType == FightEventCenter.TRIGGER_SELF_SKILL_ATTACK){
			
			//根據攻擊過來的人重置他的行動力
			
			FightEventCenter.AttackRivalContentSkillAttack content = (FightEventCenter.AttackRivalContentSkillAttack)triggerContent;
			
			List<SelfFaculty> sTeams = FightModel.getInstance().getSelfTeam();
			SelfFaculty sFaculty = sTeams.Where(a=>a.OriginalIndex == int.Parse(content.a.Substring(1,content.a.Length-1))).ElementAt(0);
			sFaculty.Actionpoints = 0;
			
		}else if(triggerType == FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST){
			//惡鬼拖曳中
			
			FightEventCenter.ExchangePostion exchangeContent = (FightEventCenter.ExchangePostion)triggerContent;
			
			List<SelfFaculty> sTeams = FightModel.getInstance().getSelfTeam();
			SelfFaculty sFaculty = sTeams.Where(a=>a.OriginalIndex == exchangeContent.oi).ElementAt(0);
			sFaculty.Actionpoints = 0;
			
			
		}
		
	}//判斷是否須要更新行動力
	/// <summary>
	/// Stores each newly linked member's speed in originalSpeed and sets all other members to the
	/// slowest one's speed. E.g. speeds 8, 5, 5 make index 1 the slowest and all three end at 5. An
	/// empty group leaves eqIndex at -1, and indexing with it throws.
	/// </summary>
	private void SyncSpeed(List<string> linkteam){
		
		
		// Each key's side letter picks the team, and 'r' is tested first.
		List<Faculty> teamList = new List<Faculty>();
		foreach(string memeber in linkteam){
			
			if(memeber.Contains("r")){
				
				teamList.Add(FightModel.getInstance().getRivalTeam().Where(a => a.OriginalIndex == int.Parse(memeber.Substring(1,memeber.Length-1)) ).ElementAt(0));
				
				
			}
			else if(memeber.Contains("s")){
				teamList.Add(FightModel.getInstance().getSelfTeam().Where(a => a.OriginalIndex == int.Parse(memeber.Substring(1,memeber.Length-1))).ElementAt(0));
				
			}
			
			
		}
		
		float min = float.MaxValue;
		int eqIndex = -1;
		for(int i=0;i<teamList.Count;i++){
			
			if(teamList[i].Speed<min){
				
				
				min = teamList[i].Speed;
				eqIndex = i;
				
			}
			
			
		}
		Faculty eqFaculty = teamList[eqIndex];
		foreach(Faculty faculty in teamList){
			
			bool wasLinked = faculty.under_groupLink;
			faculty.under_groupLink = true;

			//組內所有人的速度都重新調整一次
			if(!wasLinked){
				faculty.originalSpeed = faculty.Speed;//先把速度轉換到另外一個變數
			}
			
			if(faculty.OriginalIndex!=eqFaculty.OriginalIndex){
				
				faculty.Speed = eqFaculty.Speed;
				
			}
			
			
		}
		
		
		
		
	}
	
	
	/// <summary>
	/// PreHandleGroupList runs first so that linked members are ranked with their shared speed. The
	/// ranking is then stored in FightModel and sent as a TRIGGER_SORT_SEQUENCE event.
	/// </summary>
	private void RefreshQueue(){

		Debug.Log ("RefreshQueue ");
		
		PreHandleGroupList();
		Dictionary<string,int> nextTriggerQueue = GetPriorityQueue(FightModel.getInstance().getSelfTeam(),FightModel.getInstance().getRivalTeam());
		FightModel.getInstance().QueuePriorityList(nextTriggerQueue);
		FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_SORT_SEQUENCE,nextTriggerQueue);
		
	}

}
