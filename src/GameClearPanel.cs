/*
 * Shows the end-of-stage result popup, with its star reveal, reward gauge, store offers and native
 * ad. Awake caches child UI objects by hierarchy path, and Open must run after it: Open copies its
 * arguments into fields, lays out buttons and labels for the game mode, wires the reward-video,
 * ad-free and package buttons, fills or hides the native ad block, and then starts the
 * ProcessGetReward coroutine. That coroutine reads the stored fields to reveal stars and step a
 * gauge, and each time the gauge fills it calls GetReward, which shows a RewardObj popup and adds
 * 20 jewels. The navigation handlers write stage, ad counter, scene type and ad state values into
 * Account and then call Close, which loads another scene. native_state, set in Open, decides
 * whether the native ad colliders come back on after a reward or shop popup returns Yes.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 게임 결과 판넬
/// </summary>
public class GameClearPanel : Panel
{
    private bool isclose = false;

    private GameObject Star1;
    private GameObject Star2;
    private GameObject Star3;
    private GameObject Star1Img;
    private GameObject Star2Img;
    private GameObject Star3Img;
    private UISprite star_GageInner;
    private TweenScale rewardtween;
    private UISprite rewarditem;
    private GameObject ClearImg;
    private GameObject FailImg;
    private UIButton homebtn;
    private UIButton replaybtn;
    private UIButton nextbtn;
    private UIButton adfreebtn;
    private Transform package1obj;
    private Transform package2obj;
    /// <summary>
    /// getclearstar, addclearstar, iscleared and beforestarcount are copied from Open's arguments
    /// so the parameterless ProcessGetReward coroutine can read them: getclearstar gates how many
    /// of the three stars appear on a clear, addclearstar how many gauge steps are added, and
    /// beforestarcount the gauge count the bar starts from.
    /// </summary>
    int getclearstar = 0;
    int addclearstar = 0;
    bool iscleared = false;
    int beforestarcount = 0;
    /// <summary>
    /// True from the moment either store handler opens the shop until the shop callback returns
    /// Yes; Update reads it.
    /// </summary>
    bool shopopen = false;
    /// <summary>
    /// The reward-video button and its two sprites, restyled and enabled or disabled by
    /// CheckVideoADStatus.
    /// </summary>
    private UIButton AdBtn_btn;
    private UISprite AdBtn_back;
    private UISprite AdBtn_icon;

    protected override void Awake()
    {
        // Every lookup below uses a fixed child path; Find returns null for a path that no longer
        // exists, so the chained .gameObject or GetComponent call would throw here. ModeNormal and
        // ModeEtc are assigned first because the star, clear and fail lookups search under
        // ModeNormal and mode_score under ModeEtc.
        base.Awake();
        ModeNormal = this.transform.Find("Group_Content/ModeNormal").gameObject;
        ModeEtc =  this.transform.Find("Group_Content/ModeEtc").gameObject;
        Star1 = ModeNormal.transform.Find("Star1").gameObject;
        Star2 = ModeNormal.transform.Find("Star2").gameObject;
        Star3 = ModeNormal.transform.Find("Star3").gameObject;
        Star1Img = Star1.transform.Find("Image").gameObject;
        Star2Img = Star2.transform.Find("Image").gameObject;
        Star3Img = Star3.transform.Find("Image").gameObject;
        star_GageInner = this.transform.Find("Group_Content/Gage").GetComponent<UISprite>();
        rewardtween = this.transform.Find("Group_Content/Button_Present").GetComponent<TweenScale>();
        rewarditem = this.transform.Find("Group_Content/Button_Present/Item").GetComponent<UISprite>();
        ClearImg = ModeNormal.transform.Find("Clear").gameObject;
        FailImg = ModeNormal.transform.Find("Fail").gameObject;
        homebtn = this.transform.Find("Group_Content/Button_Home").GetComponent<UIButton>();
        replaybtn = this.transform.Find("Group_Content/Button_RePlay").GetComponent<UIButton>();
        nextbtn = this.transform.Find("Group_Content/Button_Next").GetComponent<UIButton>();
        adfreebtn = this.transform.Find("Group_Content/Button_ADFree").GetComponent<UIButton>();
        // Kept as Transforms because Open looks up their price labels and buy button by path each
        // time it runs.
        package1obj = this.transform.Find("Group_Content/NativeAD/adOff/Group_Item1");
        package2obj = this.transform.Find("Group_Content/NativeAD/adOff/Group_Item2");
        AdBtn_btn = this.transform.Find("Group_Content/Button_AD").GetComponent<UIButton>();
        AdBtn_back = this.transform.Find("Group_Content/Button_AD/Background").GetComponent<UISprite>();
        AdBtn_icon = this.transform.Find("Group_Content/Button_AD/icon").GetComponent<UISprite>();

        mode_name = transform.Find("Group_Content/ModeName").GetComponent<UILabel>();
        mode_score = ModeEtc.transform.Find("ModeTxt2").GetComponent<UILabel>();

        mode_name2 = transform.Find("Group_Content/ModeName2").gameObject;
    }

    public override bool Close()
    {
        // The scene named "AD" is loaded only when the base close succeeds. Next, Replay and Close
        // all end here, so each of them leaves the current scene.
        if (!base.Close()) return false;
        UnityEngine.SceneManagement.SceneManager.LoadScene("AD");
        return true;
    }

    /// <summary>
    /// 인게임 스테이지 결과 팝업오픈
    /// </summary>
    public void Open(int clearstar,int addstar,bool isclear,int gamemode,int clearscore,int current_stage,int beforecount)
    {
        base.Open();
        Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.Result);

        // All stars and star images start hidden so that ProcessGetReward can reveal them one at a
        // time.
        Star1.SetActive(false);
        Star2.SetActive(false);
        Star3.SetActive(false);
        Star1Img.SetActive(false);
        Star2Img.SetActive(false);
        Star3Img.SetActive(false);
        
        getclearstar = clearstar;
        addclearstar = addstar;
        iscleared = isclear;
        _gamemode = gamemode;
        beforestarcount = beforecount;

        // Both mode containers are hidden so only the one picked by _gamemode below is shown; a
        // mode value other than 0, 1 or 2 leaves both hidden and keeps the buttons where they
        // were.
        ModeNormal.SetActive(false);
        ModeEtc.SetActive(false);
        
        // The video button's look and enabled state follow CheckRewardAD. On click, only an
        // AdMgr.ADRewardType.Close result starts StartPopUpViewVideo, which then checks
        // m_videoview_clear to decide whether to grant the reward.
        CheckVideoADStatus(Singleton<AdMgr>.Instance.CheckRewardAD());
        AdBtn_btn.onClick.Add(new EventDelegate(() =>
        {
            Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.ButtonClick);
            Singleton<AdMgr>.Instance.ShowRewardAd((result) =>
            {
                if (result == AdMgr.ADRewardType.Close)
                {
                    Singleton<Account>.Instance.MYNGUIDebug("영상 광고 정상 종료");
                    StartCoroutine(StartPopUpViewVideo());
                }
            }, 2);
        }));

        // Normal mode shows the stage number, moved to x -125 beside mode_name2. On a clear, Next
        // stays visible and Home and Replay move to -245 and -35 to make room for three buttons.
        // On a failure, Next is hidden and the two remaining buttons are centred at -125 and 125.
        if (_gamemode == 0)
        {
            ModeNormal.SetActive(true);
            mode_name2.SetActive(true);
            mode_name.transform.localPosition = new Vector3(-125, mode_name.transform.localPosition.y, mode_name.transform.localPosition.z);
            mode_name.text = current_stage.ToString();

            replaybtn.gameObject.SetActive(true);
            nextbtn.gameObject.SetActive(true);
            if (iscleared)
            {
                ClearImg.SetActive(true);
                FailImg.SetActive(false);
                nextbtn.gameObject.SetActive(true);
                homebtn.transform.localPosition = new Vector3(-245, homebtn.transform.localPosition.y, homebtn.transform.localPosition.z);
                replaybtn.transform.localPosition = new Vector3(-35, replaybtn.transform.localPosition.y, replaybtn.transform.localPosition.z);
            }
            else
            {
                ClearImg.SetActive(false);
                FailImg.SetActive(true);
                nextbtn.gameObject.SetActive(false);
                homebtn.transform.localPosition = new Vector3(-125, homebtn.transform.localPosition.y, homebtn.transform.localPosition.z);
                replaybtn.transform.localPosition = new Vector3(125, replaybtn.transform.localPosition.y, replaybtn.transform.localPosition.z);
            }
        }
        else if (_gamemode == 1)
        {
            // Modes 1 and 2 never show Next and use the centred two-button layout. They show the
            // score in ModeEtc under a fixed title, and the title moves to -200 because mode_name2
            // is hidden. Mode 2 below differs only in its title text.
            nextbtn.gameObject.SetActive(false);
            homebtn.transform.localPosition = new Vector3(-125, homebtn.transform.localPosition.y, homebtn.transform.localPosition.z);
            replaybtn.transform.localPosition = new Vector3(125, replaybtn.transform.localPosition.y, replaybtn.transform.localPosition.z);
            ModeEtc.SetActive(true);
            mode_name2.SetActive(false);
            mode_name.transform.localPosition = new Vector3(-200, mode_name.transform.localPosition.y, mode_name.transform.localPosition.z);
            mode_name.text = "100 Balls";
            mode_score.text = clearscore.ToString();
        }
        else if (_gamemode == 2)
        {
            nextbtn.gameObject.SetActive(false);
            homebtn.transform.localPosition = new Vector3(-125, homebtn.transform.localPosition.y, homebtn.transform.localPosition.z);
            replaybtn.transform.localPosition = new Vector3(125, replaybtn.transform.localPosition.y, replaybtn.transform.localPosition.z);
            ModeEtc.SetActive(true);
            mode_name2.SetActive(false);
            mode_name.transform.localPosition = new Vector3(-200, mode_name.transform.localPosition.y, mode_name.transform.localPosition.z);
            mode_name.text = "Classic";
            mode_score.text = clearscore.ToString();
        }

        Singleton<Account>.Instance.MYNGUIDebug("ProcessGetReward = 시작");
        // Once ADFREEBUY is set the button is hidden. Otherwise a click buys the first id in
        // UNITY_IAP_PRODUCT_IDS, and a true purchase result runs ADFree, which saves the flag and
        // hides the button.
        if (Singleton<Account>.Instance.ADFREEBUY)
        {
            adfreebtn.gameObject.SetActive(false);
        }
        else
        {
            adfreebtn.onClick.Add(new EventDelegate(() =>
            {
                Singleton<StoreManager>.Instance.Purchase(GlobalDefine.UNITY_IAP_PRODUCT_IDS[0], (result) =>
                {
                    if (result)
                    {
                        ADFree();
                    }
                });
            }));
        }

        // Package ids at indices 1 and 2 drive package1obj and package2obj. A product that is not
        // found or not available hides its group. Otherwise the group shows the store's currency
        // code and localized price, and a successful purchase calls IncreasePackage with 1 or 2.
        var package2_item1 = Singleton<StoreManager>.Instance.GetProduct(GlobalDefine.UNITY_IAP_PRODUCT_PACKAGE_IDS[1]);
        if (package2_item1 == null || package2_item1.availableToPurchase == false)
        {
            package1obj.gameObject.SetActive(false);
        }
        else
        {
            package1obj.Find("Labe_Background/Label_Currency").GetComponent<UILabel>().text = package2_item1.metadata.isoCurrencyCode;
            package1obj.Find("Labe_Background/Label_Cash").GetComponent<UILabel>().text = package2_item1.metadata.localizedPriceString;
            package1obj.Find("Button").GetComponent<UIButton>().onClick.Add(new EventDelegate(() =>
            {
                Singleton<StoreManager>.Instance.Purchase(GlobalDefine.UNITY_IAP_PRODUCT_PACKAGE_IDS[1], (result) =>
                {
                    if (result)
                    {
                        IncreasePackage(1);
                    }
                });
            }));
        }

        var package2_item2 = Singleton<StoreManager>.Instance.GetProduct(GlobalDefine.UNITY_IAP_PRODUCT_PACKAGE_IDS[2]);
        if (package2_item2 == null || package2_item2.availableToPurchase == false)
        {
            package2obj.gameObject.SetActive(false);
        }
        else
        {
            package2obj.Find("Labe_Background/Label_Currency").GetComponent<UILabel>().text = package2_item2.metadata.isoCurrencyCode;
            package2obj.Find("Labe_Background/Label_Cash").GetComponent<UILabel>().text = package2_item2.metadata.localizedPriceString;
            package2obj.Find("Button").GetComponent<UIButton>().onClick.Add(new EventDelegate(() =>
            {
                Singleton<StoreManager>.Instance.Purchase(GlobalDefine.UNITY_IAP_PRODUCT_PACKAGE_IDS[2], (result) =>
                {
                    if (result)
                    {
                        IncreasePackage(2);
                    }
                });
            }));
        }

        // Started after the layout so the stars and gauge it changes are already reset. It is
        // started by its name string, so renaming the method would stop it from starting.
        StartCoroutine("ProcessGetReward");
        Singleton<Account>.Instance.MYNGUIDebug("ProcessGetReward = 통과");

        Singleton<Account>.Instance.MYNGUIDebug($"AdMgr.Instance.nativeAd = {Singleton<AdMgr>.Instance.nativeAd}");
        // The native ad is shown only when AdMgr holds a nativeAd and ad-free has not been bought,
        // which sets native_state to 1. Its text and textures are copied into the views under
        // NativeAD, and each view is registered with the native ad object. Only the first image
        // texture is used, and an empty image list leaves img's texture as it was.
        if (Singleton<AdMgr>.Instance.nativeAd != null && !Singleton<Account>.Instance.ADFREEBUY)
        {
            native_state = 1;
            transform.Find("Group_Content/NativeAD/adOn").gameObject.SetActive(true);
            transform.Find("Group_Content/NativeAD/adOff").gameObject.SetActive(false);
            UITexture topIcon = transform.Find("Group_Content/NativeAD/topIcon/icon").GetComponent<UITexture>();
            UITexture img = transform.Find("Group_Content/NativeAD/img").GetComponent < UITexture>();
            UITexture icon = transform.Find("Group_Content/NativeAD/icon").GetComponent<UITexture>();
            UILabel title = transform.Find("Group_Content/NativeAD/title").GetComponent<UILabel>();
            UILabel txt = transform.Find("Group_Content/NativeAD/txt").GetComponent<UILabel>();
            transform.Find("Group_Content/NativeAD/adOn/btn/img/GameObject").GetComponent<UILabel>().text = Singleton<AdMgr>.Instance.nativeAd.GetCallToActionText();
            topIcon.mainTexture = Singleton<AdMgr>.Instance.nativeAd.GetAdChoicesLogoTexture();
            icon.mainTexture = Singleton<AdMgr>.Instance.nativeAd.GetIconTexture();
            var texture2Ds = Singleton<AdMgr>.Instance.nativeAd.GetImageTextures();
            if (texture2Ds.Count > 0)
            {
                img.mainTexture = texture2Ds[0];
            }
            var objlist = new System.Collections.Generic.List<GameObject>();
            objlist.Add(img.gameObject);
            Singleton<AdMgr>.Instance.nativeAd.RegisterImageGameObjects(objlist);
            title.text = Singleton<AdMgr>.Instance.nativeAd.GetHeadlineText();
            txt.text = Singleton<AdMgr>.Instance.nativeAd.GetBodyText();
            Singleton<AdMgr>.Instance.nativeAd.RegisterHeadlineTextGameObject(title.gameObject);
            Singleton<AdMgr>.Instance.nativeAd.RegisterBodyTextGameObject(txt.gameObject);
            Singleton<AdMgr>.Instance.nativeAd.RegisterIconImageGameObject(icon.gameObject);
            Singleton<AdMgr>.Instance.nativeAd.RegisterCallToActionGameObject(transform.Find("Group_Content/NativeAD/adOn/btn").gameObject);
            Singleton<AdMgr>.Instance.nativeAd.RegisterAdChoicesLogoGameObject(transform.Find("Group_Content/NativeAD/topIcon").gameObject);
        }
        else
        {
            // With no native ad shown, the adOff group holding the package offers is visible
            // instead. native_state 2 makes later popup callbacks keep the ad colliders disabled.
            native_state = 2;
            transform.Find("Group_Content/NativeAD/adOn").gameObject.SetActive(false);
            transform.Find("Group_Content/NativeAD/adOff").gameObject.SetActive(true);
            NativeOnOff(false);
        }
    }

    /// <summary>
    /// Both the gauge count and the value from GetRewardStar are counted in stars; when the count
    /// equals that value, one full cycle is done. In mode 0 a failed result only draws the starting
    /// gauge. A clear uses WaitForSecondsRealtime, so its timing ignores Time.timeScale, while
    /// modes 1 and 2 wait with WaitForSeconds, which scales.
    /// </summary>
    IEnumerator ProcessGetReward()
    {
        Singleton<Account>.Instance.MYNGUIDebug("ProcessGetReward = 들어옴 " + _gamemode);
        int _rewardstar = Singleton<Account>.Instance.GetRewardStar();
        if(_gamemode == 0)
        {
            int currentgage = beforestarcount;
            Singleton<Account>.Instance.MYNGUIDebug("ProcessGetReward = "+currentgage+", "+_rewardstar+", "+addclearstar);
            Singleton<Account>.Instance.MyLOG("ProcessGetReward = "+currentgage+", "+_rewardstar+", "+addclearstar);
            // Gauge is 500 units wide for a full reward cycle, so each star adds 500/_rewardstar
            // units; with _rewardstar = 5 and beforestarcount = 3 the bar starts at 300. The value
            // from GetRewardStar is used as a divisor in every gauge update below, so it must be
            // greater than zero.
            star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
            if (!iscleared)
            {
                yield return null;
            }
            else
            {
                yield return new WaitForSecondsRealtime(0.3f);

                // Star positions are read before any effect is spawned. Each effect is created at
                // its star as a child of this panel and stopped when the star itself appears 0.2
                // seconds later.
                Vector3 effectstart = Star1.transform.position;
                Vector3 effectstart2 = Star2.transform.position;
                Vector3 effectstart3 = Star3.transform.position;

                VisualEffect visualEffect = Singleton<GameUnitFactory>.Instance.CreateVisualEffect("Star_01_Anim_03", effectstart, false, this.transform);

                yield return new WaitForSecondsRealtime(0.2f);
                Star1.SetActive(true);
                Star1Img.SetActive(true);
                visualEffect.Stop();

                Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.StarWin);
                // Star k moves the gauge only when addclearstar is greater than k-1. For example,
                // with beforestarcount 4, _rewardstar 5, getclearstar 3 and addclearstar 2, the
                // bar starts at 400. Star 1 brings the count to 5, so the width is set to 500,
                // then reset to 0, and GetReward runs. Star 2 sets the width to 100, and star 3
                // appears while the bar stays at 100.
                if (addclearstar > 0)
                {
                    currentgage++;
                    star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                    if (currentgage == _rewardstar)
                    {
                        currentgage = 0;
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                        GetReward();
                    }
                }
                else
                {
                    star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                }


                // Stars 2 and 3 repeat star 1's steps after a 0.1 second pause. Because
                // addclearstar is only tested inside each star's block, a value above getclearstar
                // adds nothing more in mode 0.
                if (getclearstar > 1)
                {
                    yield return new WaitForSecondsRealtime(0.1f);
                    VisualEffect visualEffect2 = Singleton<GameUnitFactory>.Instance.CreateVisualEffect("Star_01_Anim_03", effectstart2, false, this.transform);
                    yield return new WaitForSecondsRealtime(0.2f);
                    Star2.SetActive(true);
                    Star2Img.SetActive(true);
                    visualEffect2.Stop();
                    Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.StarWin);
                    if (addclearstar > 1)
                    {
                        currentgage++;
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                        if (currentgage == _rewardstar)
                        {
                            currentgage = 0;
                            star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                            GetReward();
                        }
                    }
                    else
                    {
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                    }
                }
                if (getclearstar > 2)
                {
                    yield return new WaitForSecondsRealtime(0.1f);
                    VisualEffect visualEffect3 = Singleton<GameUnitFactory>.Instance.CreateVisualEffect("Star_01_Anim_03", effectstart3, false, this.transform);
                    yield return new WaitForSecondsRealtime(0.2f);
                    Star3.SetActive(true);
                    Star3Img.SetActive(true);
                    visualEffect3.Stop();
                    Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.StarWin);
                    if (addclearstar > 2)
                    {
                        currentgage++;
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                        if (currentgage == _rewardstar)
                        {
                            currentgage = 0;
                            star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                            GetReward();
                        }
                    }
                    else
                    {
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                    }
                }

                yield return null;
            }
        
        }
       else if(_gamemode == 1)
        {
            // No stars are shown in this mode; the gauge steps addclearstar times, one step per
            // 0.1 seconds. For example, with beforestarcount 3, _rewardstar 5 and addclearstar 4,
            // the widths go 400, then 500 reset to 0 with a reward, then 100, then 200. The reset
            // is tested with ==, so it fires only when the count lands exactly on _rewardstar. An
            // addclearstar of zero or less leaves the starting width.
            int currentgage = beforestarcount;
            star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
            int _startcount = 0;
            if(addclearstar > 0)
            {
                while (addclearstar > _startcount)
                {
                    currentgage++;
                    star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                    if (currentgage == _rewardstar)
                    {
                        currentgage = 0;
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                        GetReward();
                    }
                    _startcount++;
                    yield return new WaitForSeconds(0.1f);
                }
            }
            else
            {
                star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
            }
            yield return null;
        }
        else if(_gamemode == 2)
        {
            // Same gauge stepping as mode 1.
            int currentgage = beforestarcount;
            star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
            int _startcount = 0;
            if (addclearstar > 0)
            {
                while (addclearstar > _startcount)
                {
                    currentgage++;
                    star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                    if (currentgage == _rewardstar)
                    {
                        currentgage = 0;
                        star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
                        GetReward();
                    }
                    _startcount++;
                    yield return new WaitForSeconds(0.1f);
                }
            }
            else
            {
                star_GageInner.width = (int)(currentgage * (500.0F / _rewardstar));
            }
            yield return null;
        }

        
    }
     
    void GetReward()
    {
        // Plays the present button's scale tween forward every time the gauge fills.
        rewardtween.PlayForward();

        Vector3 worldPos = Vector3.zero;

        string _iconName = string.Empty;
        int _x = 0;
        int _y = 0;
        bool _bPacket = false;
        string _leftStr = string.Empty;
        int _itemId = 0;
        int _blockTypeId = 0;
        string _rightStr = string.Empty;


        // The popup content is fixed: a jewel icon sized 116 by 84 with "X20" as its right text.
        // The position, left text and ids are passed as their zero or empty defaults.
        _iconName = "DailyBonus_Jewel";
        _x = 116;
        _y = 84;
        _bPacket = false;
        _rightStr = "X20";

        // Native ad colliders are disabled while the reward popup is up and re-enabled when the
        // popup returns Yes, if a native ad is shown (native_state 1).
        NativeOnOff(false);

        // RewardObj is created on first use and reused after that, here and in
        // StartPopUpViewVideo.
        if (RewardObj == null)
        {
            RewardObj = PanelUtility.CreatePanel<RewardObj>("RewardObj");
            RewardObj.Open(worldPos, _iconName, _x, _y, _bPacket, _leftStr, _itemId, _blockTypeId, _rightStr);
        }
        else
        {
            RewardObj.Open(worldPos, _iconName, _x, _y, _bPacket, _leftStr, _itemId, _blockTypeId, _rightStr);
        }
        RewardObj.SetCallback((gameResult) =>
        {
            if (gameResult == MessageBox.ResultType.Yes)
            {
                NativeOnOff(native_state == 1);
            }
        });

        // The 20 jewels are added and saved right away, however the popup is later dismissed, so
        // several gauge fills in one result each add 20.
        Singleton<Account>.Instance.MyJewel += 20;
        SaveDataUtility.Save();
    }



    //20241006 UI개편
    public void OnClickNext()
    {

        // After a clear, the selected stage advances while it is below GetMaxStage and stays put
        // once it equals the maximum. After a failure the stage stays unchanged, though Next is
        // hidden in that case.
        if (iscleared)
        {
            if (Singleton<Account>.Instance.Select_StageNum < Singleton<Account>.Instance.GetMaxStage())
            {
                Singleton<Account>.Instance.Select_StageNum++;
                isclose = false;
            }
            else if (Singleton<Account>.Instance.Select_StageNum == Singleton<Account>.Instance.GetMaxStage())
            {
                isclose = true;
            }
        }
        else
        {
            isclose = false;
        }

         // m_adcount is shared by Next and Replay, and every second press in a row resets it to 0.
         // For example, if the count is 1, a press raises it to 2, resets it, and calls
         // SetAdState(2, true) unless ad-free was bought. Other presses call SetAdState(2, false).
         // Both paths set scene type 2 and then Close.
         Singleton<Account>.Instance.m_adcount++;
         if (Singleton<Account>.Instance.m_adcount >= 2)
         {
             Singleton<Account>.Instance.m_adcount = 0;
             Singleton<Account>.Instance.Move_Scene_Type = 2;
             if (Singleton<Account>.Instance.ADFREEBUY)
             {
                 Singleton<Account>.Instance.SetAdState(2, false);
             }
             else
             {
                 Singleton<Account>.Instance.SetAdState(2, true);
             }
             this.Close();
         }
         else
         {
             Singleton<Account>.Instance.Move_Scene_Type = 2;
             Singleton<Account>.Instance.SetAdState(2, false);
             this.Close();
         }
    }

    public void OnClickReplay()
    {
        // Select_StageNum is left unchanged, so this replays the same stage; the ad counter works
        // exactly as in OnClickNext.
        if (iscleared)
        {
            isclose = false;
        }
        else
        {
            isclose = true;
        }
        Singleton<Account>.Instance.m_adcount++;
        if (Singleton<Account>.Instance.m_adcount >= 2)
        {
            Singleton<Account>.Instance.m_adcount = 0;

            Singleton<Account>.Instance.Move_Scene_Type = 2;
            if (Singleton<Account>.Instance.ADFREEBUY)
            {
                Singleton<Account>.Instance.SetAdState(2, false);
            }
            else
            {
                Singleton<Account>.Instance.SetAdState(2, true);
            }
            this.Close();
        }
        else
        {
            Singleton<Account>.Instance.Move_Scene_Type = 2;
            Singleton<Account>.Instance.SetAdState(2, false);
            this.Close();
        }
    }
    public void OnClickClose()
    {
        // Unlike Next and Replay, this uses scene type 3 and does not touch m_adcount. It passes
        // true to SetAdState unless ad-free was bought.
        isclose = true;
        Singleton<Account>.Instance.Move_Scene_Type = 3;
        if (Singleton<Account>.Instance.ADFREEBUY)
        {
            Singleton<Account>.Instance.SetAdState(3, false);
        }
        else
        {
            Singleton<Account>.Instance.SetAdState(3, true);
        }
        this.Close();
    }

    /// <summary>
    /// Created on the first store click and then reused by both store handlers.
    /// </summary>
    ShopPanel ShopPanel;
    public void OnClickStore()
    {
        // The full shop opens with false. Native ad colliders are disabled while the shop is up,
        // and a Yes result runs shopclose to restore them.
        Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.ButtonClick);

        if (ShopPanel == null)
        {
            ShopPanel = PanelUtility.CreatePanel<ShopPanel>("Panel_Shop");
            ShopPanel.Open(false);
        }
        else
        {
            ShopPanel.Open(false);
        }
        NativeOnOff(false);
        shopopen = true;
        ShopPanel.SetCallback((gameResult) =>
        {
            if (gameResult == MessageBox.ResultType.Yes)
            {
                shopclose();
            }
        });
    }

    void shopclose()
    {
        // Restores the native colliders from native_state. It also hides the ad-free button if the
        // flag was set while the shop was open.
        shopopen = false;
        if (native_state == 1)
        {
            NativeOnOff(true);
        }
        else if(native_state == 2)
        {
            NativeOnOff(false);
        }

        if (Singleton<Account>.Instance.ADFREEBUY)
        {
            adfreebtn.gameObject.SetActive(false);
        }
    }

    public void OnClickStorePackage()
    {
        // The package view opens with true. Unlike OnClickStore, it leaves the native colliders
        // alone, and a Yes result only clears shopopen.
        Singleton<SoundManager>.Instance.PlayEffect(SoundManager.EffectType.ButtonClick);

        if (ShopPanel == null)
        {
            ShopPanel = PanelUtility.CreatePanel<ShopPanel>("Panel_Shop");
            ShopPanel.Open(true);
        }
        else
        {
            ShopPanel.Open(true);
        }
        shopopen = true;
        ShopPanel.SetCallback((gameResult) =>
        {
            if (gameResult == MessageBox.ResultType.Yes)
            {
                shopopen = false;
            }
        });
    }

    public void OnClickShareBtn()
    {
        // Passes a fixed title and link to SharingButton.shareText.
        SharingButton instance = new SharingButton();
        instance.shareText("BRICKS BREAKER KING", "http://share.example/game");
    }
    void Update()
    {
        // While a shop opened from this popup is up, clears Account.m_shopbuyjewel every frame;
        // IncreasePackage is the method here that sets that flag.
        if(shopopen && ShopPanel != null)
        {
            if(Singleton<Account>.Instance.m_shopbuyjewel)
            {
                Singleton<Account>.Instance.m_shopbuyjewel = false;
            }
        }
    }
    

    //영상광고 보상 ui
    private void CheckVideoADStatus(bool value)
    {
        Singleton<Account>.Instance.MYNGUIDebug($"클리어 시작 영상 광고 CheckVideoADStatus 정상 종료 = {value}");
        // true selects the "Ad_Ui" and "Ad" sprites and enables the UIButton component. false
        // selects the "Ad_Ui01" and "Ad1" sprites and disables the component.
        if (value)
        {
            AdBtn_back.spriteName = "Ad_Ui";
            AdBtn_icon.spriteName = "Ad";
            AdBtn_btn.enabled = true;
        }
        else
        {
            AdBtn_back.spriteName = "Ad_Ui01";
            AdBtn_icon.spriteName = "Ad1";
            AdBtn_btn.enabled = false;
        }
    }

    IEnumerator StartPopUpViewVideo()
    {
        // Waits 0.5 scaled seconds before reading m_videoview_clear; this class only clears that
        // flag, never sets it.
        Singleton<Account>.Instance.MYNGUIDebug("클리어 영상 광고 정상 종료");
        yield return new WaitForSeconds(0.5f);
        Singleton<Account>.Instance.MYNGUIDebug("클리어 시작 영상 광고 정상 종료 = " + Singleton<Account>.Instance.m_videoview_clear);

        // On true, grants the same 20-jewel popup as GetReward but without the present tween. It
        // then clears the flag and greys out the video button, so only one video reward is granted
        // until the next Open checks CheckRewardAD again. On false, the button simply follows
        // CheckRewardAD.
        if (Singleton<Account>.Instance.m_videoview_clear == true)
        {
            Vector3 worldPos = Vector3.zero;

            string _iconName = string.Empty;
            int _x = 0;
            int _y = 0;
            bool _bPacket = false;
            string _leftStr = string.Empty;
            int _itemId = 0;
            int _blockTypeId = 0;
            string _rightStr = string.Empty;

            _iconName = "DailyBonus_Jewel";
            _x = 116;
            _y = 84;
            _bPacket = false;
            _rightStr = "X20";

            NativeOnOff(false);

            if (RewardObj == null)
            {
                RewardObj = PanelUtility.CreatePanel<RewardObj>("RewardObj");
                RewardObj.Open(worldPos, _iconName, _x, _y, _bPacket, _leftStr, _itemId, _blockTypeId, _rightStr);
            }
            else
            {
                RewardObj.Open(worldPos, _iconName, _x, _y, _bPacket, _leftStr, _itemId, _blockTypeId, _rightStr);
            }
            RewardObj.SetCallback((gameResult) =>
            {
                if (gameResult == MessageBox.ResultType.Yes)
                {
                    NativeOnOff(native_state == 1);
                }
            });

            Singleton<Account>.Instance.MyJewel += 20;
            SaveDataUtility.Save();

            Singleton<Account>.Instance.m_videoview_clear = false;

            CheckVideoADStatus(false);
        }
        else
        {
            CheckVideoADStatus(Singleton<AdMgr>.Instance.CheckRewardAD());
        }

        yield return null;

    }

    private void NativeOnOff(bool _value)
    {
        // Turns the BoxColliders on the six native ad views on or off together. A renamed view or
        // a missing collider makes the lookup throw.
        if(_value == false)
        {
            transform.Find("Group_Content/NativeAD/topIcon").GetComponent<BoxCollider>().enabled = false;
            transform.Find("Group_Content/NativeAD/img").GetComponent<BoxCollider>().enabled = false;
            transform.Find("Group_Content/NativeAD/icon").GetComponent<BoxCollider>().enabled = false;
            transform.Find("Group_Content/NativeAD/title").GetComponent<BoxCollider>().enabled = false;
            transform.Find("Group_Content/NativeAD/txt").GetComponent<BoxCollider>().enabled = false;
            transform.Find("Group_Content/NativeAD/adOn/btn").GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            transform.Find("Group_Content/NativeAD/topIcon").GetComponent<BoxCollider>().enabled = true;
            transform.Find("Group_Content/NativeAD/img").GetComponent<BoxCollider>().enabled = true;
            transform.Find("Group_Content/NativeAD/icon").GetComponent<BoxCollider>().enabled = true;
            transform.Find("Group_Content/NativeAD/title").GetComponent<BoxCollider>().enabled = true;
            transform.Find("Group_Content/NativeAD/txt").GetComponent<BoxCollider>().enabled = true;
            transform.Find("Group_Content/NativeAD/adOn/btn").GetComponent<BoxCollider>().enabled = true;
        }
    }

    void ADFree()
    {
        // Sets the flag and saves at once. From then on, Open hides the ad-free button and skips
        // the native ad.
        Singleton<Account>.Instance.ADFREEBUY = true;
        SaveDataUtility.Save();

        adfreebtn.gameObject.SetActive(false);
    }

    void IncreasePackage(int package)
    {
        // Package 1 adds 2000 jewels plus 3 each of ThunderBall, PlusBall and DeleteLine. Package
        // 2 adds 7000 jewels plus 3 each of PowerBall, Lineup and MoveBall. Both set
        // m_shopbuyjewel and save, and any other package number changes nothing.
        if (package == 1)
        {
            Singleton<Account>.Instance.MyJewel = Singleton<Account>.Instance.MyJewel + 2000;
            Singleton<Account>.Instance.ThunderBallCount += 3;
            Singleton<Account>.Instance.PlusBallCount += 3;
            Singleton<Account>.Instance.DeleteLineCount += 3;
            Singleton<Account>.Instance.m_shopbuyjewel = true;
            SaveDataUtility.Save();
        }
        else if (package == 2)
        {
            Singleton<Account>.Instance.MyJewel = Singleton<Account>.Instance.MyJewel + 7000;
            Singleton<Account>.Instance.PowerBallCount += 3;
            Singleton<Account>.Instance.LineupCount += 3;
            Singleton<Account>.Instance.MoveBallCount += 3;
            Singleton<Account>.Instance.m_shopbuyjewel = true;
            SaveDataUtility.Save();
        }
    }


    //20241006 UI개편
    private GameObject ModeNormal; //20241003 일반모드
    private GameObject ModeEtc; //20241003 기타모드
    /// <summary>
    /// In mode 0 this shows the stage number, and in modes 1 and 2 the mode title. Open resets its
    /// x position for each mode.
    /// </summary>
    private UILabel mode_name;
    private UILabel mode_score;
    private GameObject mode_name2;
    int _gamemode = 0; //0 Normal , 1:무제한, 2:클레식, 3:피버(미정)
    /// <summary>
    /// Created on the first reward and shared by GetReward and StartPopUpViewVideo.
    /// </summary>
    RewardObj RewardObj;
    int native_state = 0;//1이면 네이티브 표시, 2이면 정상 미표시
}
