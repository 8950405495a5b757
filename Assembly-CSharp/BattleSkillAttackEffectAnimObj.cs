/*
 * Moves one attack-skill unit sprite across the battle UI and plays its projectile effect. A
 * caller first sets the sprite, start position, targets, particle, callback and bullet delay, and
 * then calls PlayEffect. After the given delay, that call runs one of two iTween paths on this
 * object, chosen by effect type. For boats and tanks, the move ends by sending the particle along
 * an arc to the first target, then the unit slides off screen and destroys itself. For airplanes,
 * the unit crosses the screen and destroys itself, while a timed coroutine fires the callback once
 * per target. Every move reuses the iTweenPathAdd component and the pathName field.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class BattleSkillAttackEffectAnimObj : MonoBehaviour
{
        RectTransform thisObject;
        Image imgThis;
    	string pathName = string.Empty;
        iTweenPathAdd mPath;
        /// <summary>
        /// Target world positions collected by both SetBulletTarget overloads. Nothing clears this
        /// list, so repeated calls append to it. The boat/tank path reads only the first entry; the
        /// airplane path only counts the entries.
        /// </summary>
        List<Vector3> bulletTarget = new List<Vector3>();
        /// <summary>
        /// The effect object that travels along the bullet arc and is destroyed when a bullet
        /// lands. It is activated and moved directly, so it must be assigned before the bullet
        /// phase starts.
        /// </summary>
        public GameObject particle;
        BattleSkillEffectMgr.AttackEffectType effectType = BattleSkillEffectMgr.AttackEffectType.NONE;
        /// <summary>
        /// Called when a bullet lands. A null value is allowed and is skipped.
        /// </summary>
        dSkillAnimCallback callback;
        /// <summary>
        /// Stored by PlayEffect and read later by GameObjMoveOut to pick the exit direction. Any
        /// value other than SELF_SIDE or RIVAL_SIDE leaves the unit where it stopped.
        /// </summary>
        int currectSide;

        /// <summary>
        /// Seconds for the main move and for the rival-side exit. bulletDuration is used for the
        /// bullet arc and for the self-side exit.
        /// </summary>
        const float duration = 2f;
        const float bulletDuration = 1f;
        /// <summary>
        /// Wait before the boat/tank bullet starts, set through SetBulletAnimDelay. It stays 0 if
        /// never set.
        /// </summary>
        float bulletDelay;

        /// <summary>
        /// Caches the components and makes sure an iTweenPathAdd exists, because every path below
        /// is registered on it. The 300x300 size applies only until SetImage calls SetNativeSize.
        /// </summary>
        void Awake()
        {
                thisObject = this.GetComponent<RectTransform>();
                imgThis = this.GetComponent<Image>();
                mPath = this.gameObject.GetComponent<iTweenPathAdd>();
                if (mPath == null)
                        mPath = this.gameObject.AddComponent<iTweenPathAdd>();

                imgThis.rectTransform.sizeDelta = new Vector2(300, 300);
        }
	
        void Start()
        {

        }

        /// <summary>
        /// Appends each position in order and keeps any targets already stored.
        /// </summary>
        public void SetBulletTarget(List<Vector3> v3List)
        {
                for (int i = 0; i < v3List.Count; ++i)
                        bulletTarget.Add(v3List[i]);
        }

        /// <summary>
        /// Appends a single target and keeps any already stored.
        /// </summary>
        public void SetBulletTarget(Vector3 v3)
        {
                bulletTarget.Add(v3);
        }

        public void SetStartPosition_Rect(Vector3 pos)
        {
                imgThis.rectTransform.anchoredPosition3D = pos;
        }

        public void SetImage(Sprite spr)
        {
                imgThis.sprite = spr;
                // Resizes the image to the sprite's own pixel size, replacing the size set in
                // Awake.
                imgThis.SetNativeSize();
        }

        /// <summary>
        /// The delegate is shared by both effect types: boat/tank calls it once on landing,
        /// airplane calls it once per stored target.
        /// </summary>
        public void SetCallback(dSkillAnimCallback cb)
        {
                callback = cb;
        }

        public void SetParticle(GameObject particleObj)
        {
                particle = particleObj;
        }

        /// <summary>
        /// Runs near the end of the airplane crossing. For each stored target it invokes the
        /// callback and destroys the particle. With an empty target list nothing is called and the
        /// particle is kept.
        /// </summary>
        void AirplaneBulletAnim()
        {
                for (int i = 0; i < bulletTarget.Count; ++i)
                {
                        if (callback != null)
                                callback();
                        Destroy(particle);
                }
        }

        /// <summary>
        /// Only the boat/tank bullet waits for this value; the airplane bullet timing is fixed by
        /// duration.
        /// </summary>
        public void SetBulletAnimDelay(float f)
        {
                bulletDelay = f;
        }

        /// <summary>
        /// Waits bulletDelay, then moves the particle through three points: start, the midpoint
        /// raised 2 units in y, and the target. For example, from (0,0,0) to (4,0,0) the middle
        /// point is (2,2,0).
        /// </summary>
        IEnumerator BulletAnim_TankOrBoat(Vector3 from, Vector3 to)
        {
                yield return new WaitForSeconds(bulletDelay);

                particle.SetActive(true);

                float x = (from.x+to.x)/2;
                float y = (from.y+to.y)/2 + 2f;
                float z = (from.z+to.z)/2;
                List<Vector3> pathCheckPT = new List<Vector3>();
                pathCheckPT.Add(from);
                pathCheckPT.Add(new Vector3(x, y, z));
                pathCheckPT.Add(to);
                pathName = "Bullet";

                // The name returned by SetName is used both to register the points and to fetch
                // the path for iTween, so all three uses must share this one value.
                pathName = mPath.SetName(pathName);
                mPath.SetPath(pathName, pathCheckPT);
                Hashtable param = new Hashtable();
                param.Add("name", pathName);
                param.Add("path", iTweenPath.GetPath(pathName));
                // With movetopath false, iTween adds no extra leg from the current position to the
                // first path point.
                param.Add("movetopath", false);
                param.Add("time", bulletDuration);
                param.Add("easetype", iTween.EaseType.linear);
                param.Add("orienttopath", false);
                // On landing, the callback fires and the particle is destroyed. Only then does the
                // unit start its exit.
                param.Add("oncomplete", (System.Action<object>)((object newVal) =>
                                                                 {
                                                                         if (callback != null)
                                                                                 callback();
                                                                         Destroy(particle);
                                                                         GameObjMoveOut();
                                                                 }));
                iTween.MoveTo(particle, param);
        }
		
        /// <summary>
        /// Slides the unit 15 world units sideways: left for the self side, right for the rival
        /// side. The unit destroys itself when that tween completes.
        /// </summary>
        void GameObjMoveOut()
        {
                if (currectSide == FightController.SELF_SIDE)//屬於自己
                {
                        List<Vector3> pathCheckPT = new List<Vector3>();
                        pathCheckPT.Add(this.transform.position);
                        pathCheckPT.Add(new Vector3(this.transform.position.x - 15, this.transform.position.y, this.transform.position.z));
                        pathName = "GameObjMoveOut";

                        pathName = mPath.SetName(pathName);
                        mPath.SetPath(pathName, pathCheckPT);
                        Hashtable param = new Hashtable();
                        param.Add("name", pathName);
                        param.Add("path", iTweenPath.GetPath(pathName));
                        param.Add("movetopath", false);
                        // The self-side exit takes bulletDuration (1 s), while the rival-side exit
                        // below takes duration (2 s).
                        param.Add("time", bulletDuration);
                        param.Add("easetype", iTween.EaseType.linear);
                        param.Add("orienttopath", false);
                        param.Add("oncomplete", (System.Action<object>)((object newVal) => {
                                Destroy(this.gameObject);
                        }));
                        iTween.MoveTo(this.gameObject, param);
                }
                else if (currectSide == FightController.RIVAL_SIDE)//不屬於自己
                {
                        List<Vector3> pathCheckPT = new List<Vector3>();
                        pathCheckPT.Add(this.transform.position);
                        pathCheckPT.Add(new Vector3(this.transform.position.x + 15, this.transform.position.y, this.transform.position.z));
                        pathName = "GameObjMoveOut";

                        pathName = mPath.SetName(pathName);
                        mPath.SetPath(pathName, pathCheckPT);
                        Hashtable param = new Hashtable();
                        param.Add("name", pathName);
                        param.Add("path", iTweenPath.GetPath(pathName));
                        param.Add("movetopath", false);
                        param.Add("time", duration);
                        param.Add("easetype", iTween.EaseType.linear);
                        param.Add("orienttopath", false);
                        param.Add("oncomplete", (System.Action<object>)((object newVal) => {
                                Destroy(this.gameObject);
                        }));
                        iTween.MoveTo(this.gameObject, param);
                }
        }

        /// <summary>
        /// Activates the object before starting the coroutine, because Unity cannot start a
        /// coroutine on an inactive object. Side and type are stored in fields so the later
        /// callbacks can read them.
        /// </summary>
        public void PlayEffect(BattleSkillEffectMgr.AttackEffectType type, float delay , int side)
        {
                currectSide = side;
                effectType = type;
                this.gameObject.SetActive(true);
                StartCoroutine(Play(delay, side));
        }

        IEnumerator Play(float delay, int side)
        {
                yield return new WaitForSeconds(delay);

                // A temporary object under the object named Battle turns anchored positions into
                // world positions. Its anchoredPosition3D is set and its transform.position is
                // read back, giving the world-space points iTween needs. A GameObject named Battle
                // must exist when the delay ends.
                GameObject positionMaker = new GameObject();
                positionMaker.transform.SetParent(GameObject.Find("Battle").transform);
                RectTransform rectMaker = positionMaker.GetComponent<RectTransform>();
                if (rectMaker == null)
                        rectMaker = positionMaker.AddComponent<RectTransform>();

                // For any other effect type, the marker is removed and the unit stays visible
                // where it is.
                if (effectType == BattleSkillEffectMgr.AttackEffectType.BOAT_AND_TANK)
                {
                        List<Vector3> pathCheckPT = new List<Vector3>();
                        if (side == FightController.SELF_SIDE)
                        {
                                rectMaker.anchoredPosition3D = imgThis.rectTransform.anchoredPosition3D;
                                pathCheckPT.Add(new Vector3(rectMaker.transform.position.x, rectMaker.transform.position.y, rectMaker.transform.position.z));

                                // The end point sits 3000 anchored units to the right of the
                                // start, at the same height and depth. The rival branch mirrors
                                // this to the left.
                                rectMaker.anchoredPosition3D = new Vector3(rectMaker.anchoredPosition3D.x + 3000f, imgThis.rectTransform.anchoredPosition3D.y, imgThis.rectTransform.anchoredPosition3D.z);
                                pathCheckPT.Add(new Vector3(rectMaker.transform.position.x, rectMaker.transform.position.y, rectMaker.transform.position.z));

                                imgThis.rectTransform.localScale = new Vector3(1.7f, 1.7f, 1.7f);
                        }
                        else if (side == FightController.RIVAL_SIDE)
                        {
                                rectMaker.anchoredPosition3D = imgThis.rectTransform.anchoredPosition3D;
                                pathCheckPT.Add(new Vector3(rectMaker.transform.position.x, rectMaker.transform.position.y, rectMaker.transform.position.z));

                                rectMaker.anchoredPosition3D = new Vector3(rectMaker.anchoredPosition3D.x - 3000f, imgThis.rectTransform.anchoredPosition3D.y, imgThis.rectTransform.anchoredPosition3D.z);
                                pathCheckPT.Add(new Vector3(rectMaker.transform.position.x, rectMaker.transform.position.y, rectMaker.transform.position.z));

                                // A negative x scale mirrors the sprite so the rival unit faces
                                // the other way.
                                imgThis.rectTransform.localScale = new Vector3(-1.7f, 1.7f, 1.7f);
                        }

                        pathName = "boat";

                        pathName = mPath.SetName(pathName);
                        mPath.SetPath(pathName, pathCheckPT);
                        Hashtable param = new Hashtable();
                        param.Add("name", pathName);
                        param.Add("path", iTweenPath.GetPath(pathName));
                        param.Add("movetopath", false);
                        param.Add("time", duration);
                        // The eased move slows in and out. The bullet arc and the exits use linear
                        // timing instead.
                        param.Add("easetype", iTween.EaseType.easeInOutQuad);
                        param.Add("orienttopath", false);
                        param.Add("oncomplete", (System.Action<object>)((object newVal) => {
                                // The bullet starts from the unit's final position toward the
                                // first target. bulletTarget must hold at least one entry by then,
                                // or the index throws.
                                StartCoroutine(BulletAnim_TankOrBoat(this.transform.position, bulletTarget[0]));
                        }));
                        iTween.MoveTo(this.gameObject, param);
                }
                else if (effectType == BattleSkillEffectMgr.AttackEffectType.AIRPLANE)
                {
                        List<Vector3> pathCheckPT = new List<Vector3>();

                        rectMaker.anchoredPosition3D = imgThis.rectTransform.anchoredPosition3D;
                        pathCheckPT.Add(new Vector3(rectMaker.transform.position.x, rectMaker.transform.position.y, rectMaker.transform.position.z));
                        // The end point mirrors the start through the anchor: x and y are negated
                        // and z becomes -200. For example, a start at (400,100) ends at
                        // (-400,-100).
                        rectMaker.anchoredPosition3D = new Vector3(-rectMaker.anchoredPosition3D.x, -rectMaker.anchoredPosition3D.y, -200f);
                        pathCheckPT.Add(new Vector3(rectMaker.transform.position.x, rectMaker.transform.position.y, rectMaker.transform.position.z));

                        if (side == FightController.RIVAL_SIDE)
                                imgThis.rectTransform.localScale = new Vector3(-1f, 1f, 1f);
                        else
                                imgThis.rectTransform.localScale = new Vector3(1f, 1f, 1f);

                        pathName = "plane";

                        pathName = mPath.SetName(pathName);
                        mPath.SetPath(pathName, pathCheckPT);
                        Hashtable param = new Hashtable();
                        param.Add("name", pathName);
                        param.Add("path", iTweenPath.GetPath(pathName));
                        param.Add("movetopath", false);
                        param.Add("time", duration);
                        param.Add("easetype", iTween.EaseType.easeInOutQuad);
                        param.Add("orienttopath", false);
                        param.Add("oncomplete", (System.Action<object>)((object newVal) => {
                                Destroy(this.gameObject);
                        }));
                        iTween.MoveTo(this.gameObject, param);
                        // Runs in parallel with the move, so the bullet callbacks fire at duration
                        // - 0.8 = 1.2 s, before the 2 s flight ends and destroys the unit.
                        StartCoroutine(PlayAirplaneBullet());
                }
                // The path already holds copied Vector3 world points, so the marker can be
                // destroyed right after they are read.
                Destroy(positionMaker);
        }

        IEnumerator PlayAirplaneBullet()
        {
                yield return new WaitForSeconds(duration - 0.8f);
                AirplaneBulletAnim();
        }

        void Update()
        {

        }
}
