/*
 * Reads a book's config.xml and turns a recognized marker index into UI, playback and
 * model-loading calls on the game's controllers. ReadMarkerTrackingMode maps the book's template
 * id to a DreamBookModes value and hands it to the controllers. ReadMarkerPath,
 * ReadMagicMirrorPath or ReadMarkerPathForRecWordCard then set filePath and the sorted marker id
 * arrays that every later index lookup goes through. Each per-mode button reader follows the same
 * chain, from marker name to DE_ACTION_3D_BUTTON action, to the action_id element that owns its
 * triggers, to the first triggered action's type. ReadButtonURL then maps resource ids to file
 * paths and fires the click events. The Temp fields carry a model action across one pass over a
 * two-action button, and the collider names and Modeo list feed the touch handlers.
 */
using UnityEngine;
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using System.Linq;
public class VXMLParse : MonoBehaviour {
	
	/// <summary>
	/// Assigned only by ReadMarkerPathForRecWordCard. It is what getMarkerCount returns, and it
	/// sizes the per-marker arrays built by ReadBaiKeMarkerButtonLast and
	/// ReadClassScheduleMarkerButtonLast, so it stays 0 until that method has run.
	/// </summary>
	private int markersCount=0;   //存储多目标识别中所有Marker的总数量
	private string[] markerPaths;  //存储多目标识别中所有Marker的路径
    /// <summary>
    /// A marker index used anywhere in this class is a position in this sorted array. markerHash
    /// looked up with markerIdValues[i] yields the marker's id name, so index 0 is the smallest
    /// numeric key.
    /// </summary>
    private int[] markerIdValues; //存储多目标识别中所有Marker的id（从小到大排列）
	/// <summary>
	/// Filled in Hashtable enumeration order and never sorted, so its positions do not line up with
	/// markerIdValues. The index-based lookups go through markerHash instead of this array.
	/// </summary>
	private string[] markerIdNames; //存储多目标识别中所有Marker的IdName
	/// <summary>
	/// Path of the current book's config.xml. ReadMarkerPath, ReadMarkerPathForRecWordCard,
	/// ReadMagicMirrorPath and ReadModeo set it, and each later call of one of them redirects all
	/// the other readers. The readers skip their work when File.Exists is false.
	/// </summary>
	private string filePath=string.Empty;
    private string EDITOR_PATH = "/Tools/Data/config4.xml";
	private string currentMarkerIdName=string.Empty;
	private string resourceURL=string.Empty;
	/// <summary>
	/// Book name used as a prefix for book-relative resource paths. Only ReadMarkerTrackingMode and
	/// ReadMagicMirrorPath set it, so one of them must run before ReadButtonURL builds paths.
	/// </summary>
	private string bookGUID=string.Empty;
	/// <summary>
	/// The Temp fields up to isModelAnimationLoopTemp hold one deferred click. ReadButtonURL fills
	/// them while it walks a two-action button and fires the model part after the walk ends.
	/// ResetParameter clears part of them before each button.
	/// </summary>
	private int buttonTypeTemp = -1;
	private string buttonIdTemp = string.Empty;
	private bool isMoreButtonTemp=false;
	private string modelResourcePathTemp = string.Empty;
	private string resourceURLTemp=string.Empty;
	private Vector3 modelButtonPositionTemp=Vector3.zero;
	private Vector3 otherButtonPositionTemp=Vector3.zero;
	private float modelScaleTemp=1.0f;
	private string isModelAnimationLoopTemp="false";
	private string modelAnimationNameTemp=string.Empty;
	/// <summary>
	/// Set once a two-action button without a model action has fired its first action directly.
	/// ReadButtonURL then skips the remaining actions of that button.
	/// </summary>
	private bool isAlreadySendMessage=false;
	/// <summary>
	/// Filled by ReadModelColliderName and searched by TouchModelColliderEvent. It starts empty, so
	/// touches do nothing until a model action has been read.
	/// </summary>
	private string[] modelColliderNames=new string[]{};
	/// <summary>
	/// Action id last passed to ReadModelColliderName. ReadModelColliderEvent forwards it with the
	/// collider name.
	/// </summary>
	private string colliderId=string.Empty;
	/// <summary>
	/// Marker table from Book.getMarkHashTable, keyed by numeric marker value, with the marker id
	/// name as value.
	/// </summary>
	private Hashtable markerHash;
	/// <summary>
	/// Stays -1 until ReadMarkerTrackingMode runs. ReadMarkerPath checks it for templates 22 and 23
	/// to also run the word-card setup.
	/// </summary>
	private int templateModeValueTemp=-1;
    /// <summary>
    /// Shared by ReadBaiKeMarkerButton and ReadBaiKeMarkerButtonLast. xmlDocBaiKePath records which
    /// config.xml it came from, so a changed filePath forces a reload.
    /// </summary>
    private XmlDocument xmlDocBaiKe; //缓存百科点读的Config.xml
    private string xmlDocBaiKePath = string.Empty;
    /// <summary>
    /// Per marker index: 1 when the marker's button triggers DE_ACTION_AUDIO, 0 for any other or no
    /// button. A null value means the array must be rebuilt for the current document.
    /// </summary>
    private int[] baiKeMarkerType;
    /// <summary>
    /// Per marker index, the GUID of the matched DE_ACTION_3D_BUTTON action, or null when no button
    /// matched.
    /// </summary>
    private string[] baiKeMarkerButtonId;
    private XmlDocument xmlDocClassSchedule; //缓存课程表的Config.xml
    private string xmlDocClassSchedulePath = string.Empty;
    /// <summary>
    /// Same 1/0 audio flag as baiKeMarkerType, built for the class-schedule readers.
    /// ReadClassScheduleMarkerButton nulls it when it loads a different file.
    /// </summary>
    private int[] classScheduleMarkerType;
    private string[] classScheduleMarkerButtonId;
    private XmlDocument xmlDocModeo;
    private string xmlDocModeoPath = string.Empty;
    /// <summary>
    /// Touch-model events parsed by ReadModeo. Once the list is non-null, ReadModeo does not
    /// rebuild it, even for another book.
    /// </summary>
    private List<Modeo> _ModeoList;
    /// <summary>
    /// Set by ReadRecognitionButtons to the text of a DE_ACTION_3D_MODEL action's first child.
    /// NewTouchEvent handles only Modeo entries whose model_id equals it.
    /// </summary>
    public string currentModelID = string.Empty;
    /// <summary>
    /// Video nodes of xmlDocModeo, cached on the first getAbsluteVideoPath call and not refreshed
    /// after that.
    /// </summary>
    public XmlNodeList videos = null;
    /// <summary>
    /// Overwritten by ReadModeo with the current book name, and used by getAbsluteVideoPath to
    /// build absolute video paths.
    /// </summary>
    public string bookName;
    /// <summary>
    /// Built by ReadMarkerTrackingButtons as appPath + bookGUID + "/" + marker id name, without
    /// defaultResourcePath between them.
    /// </summary>
    public string currentMarkerTempFloder;

    /// <summary>
    /// Returns 0 unless ReadMarkerPathForRecWordCard has run, because no other method assigns
    /// markersCount.
    /// </summary>
    public int getMarkerCount {
        get {
            return markersCount;
        }
    }

    private void Awake() {
    }

    private void Start() {
    }

    private void OnEnable() {
    }

    private void OnDisable() {
    }

    /// <summary>
    /// Parses book.template_id with int.Parse, so a null or non-numeric id throws before any state
    /// changes. The value is copied to three controllers and to templateModeValueTemp. A mode is
    /// then chosen and assigned to thirteen controllers in turn. Example: template 21 gives
    /// TaoBaoCardMode with FilterWeight 0.6, isDrataToFun false and setIsEldeLix true. Template 5
    /// with track_mode "5" gives WordRecognitionMode.
    /// </summary>
    public void ReadMarkerTrackingMode (string bookName) {
        DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;
		Book book=Book.instance();
		bookGUID=bookName;

		int templateModeValue = int.Parse (book.template_id);
		templateModeValueTemp=templateModeValue;
		GameGlobal.m_gamecontrol.setTemplateModeValue = templateModeValue;
		Globals.TrackMgr.setTemplateModeValue = templateModeValue;

        GameGlobal.m_videocam.setTemplateModeValue = templateModeValue;

        // Only set to true here, so once a template-11 book has loaded, the flag stays true for
        // later books unless other code clears it.
        if (templateModeValue == 11)
        {
            GameGlobal.isColorEggs = true;
        }

        // Reset to 0.9 before the branches, so a template that does not lower it gets 0.9 instead
        // of the value left by the previous book.
        Globals.TrackOptions.FilterWeight = 0.9f;

		// Templates 0 and 9 both select DrawBooksMode. 17, 16, 21 and 22 to 24 also lower
		// FilterWeight to 0.6.
		if (templateModeValue == 0) {
			dreamBookMode = DreamBookModes.DrawBooksMode;
		} else if (templateModeValue == 9) {
			dreamBookMode = DreamBookModes.DrawBooksMode;
		} else if (templateModeValue == 10) {
			dreamBookMode = DreamBookModes.PuzzleMode;
		} else if (templateModeValue == 17) {
			Globals.TrackOptions.FilterWeight = 0.6f;
			dreamBookMode = DreamBookModes.ClassScheduleMode;

		} else if (templateModeValue == 16) {
            Globals.TrackOptions.FilterWeight = 0.6f;
            dreamBookMode = DreamBookModes.MagicMirrorMode;
		} else if (templateModeValue == 20 || templateModeValue == 21) {
			dreamBookMode = DreamBookModes.TaoBaoCardMode;

            // Template 21 and template 20 share TaoBaoCardMode but set the two card-control flags
            // to opposite values.
            if (templateModeValue == 21) {
                Globals.TrackOptions.FilterWeight = 0.6f;
                GameGlobal.m_taobaocardmodelcontrol.isDrataToFun = false;
                GameGlobal.m_taobaocardmodelcontrol.setIsEldeLix = true;
            } else {
                GameGlobal.m_taobaocardmodelcontrol.isDrataToFun = true;
                GameGlobal.m_taobaocardmodelcontrol.setIsEldeLix = false;
            }
		} else if (templateModeValue == 22 || templateModeValue == 23 || templateModeValue == 24) {
            Globals.TrackOptions.FilterWeight = 0.6f;
            dreamBookMode = DreamBookModes.BaiKeBookMode;
		} else if (templateModeValue == 18) {
			dreamBookMode = DreamBookModes.CourseWareMode;
		} else if (templateModeValue == 26) {
			dreamBookMode = DreamBookModes.PanoramaBookMode;
		} else {
			// Templates 6 and 12 turn model scale adjustment off. This is the only assignment to
			// that flag here, so it is not turned back on for other templates.
			if (templateModeValue == 6 || templateModeValue == 12) {
				GameGlobal.needAdjustModelScale=false;
			};
			// For templates not listed above, track_mode picks the mode: null or any number other
			// than 5 gives CustomBooksMode, 5 gives WordRecognitionMode. int.Parse throws on
			// non-numeric text.
			if (book.track_mode != null) {
				int trackMode = int.Parse (book.track_mode);
				if (trackMode == 5) {
					dreamBookMode = DreamBookModes.WordRecognitionMode;
				} else {
					dreamBookMode = DreamBookModes.CustomBooksMode;
				}
			} else {
				dreamBookMode = DreamBookModes.CustomBooksMode;
			}
		}

		// Overrides the mode chosen above, but keeps the FilterWeight and card flags that the
		// template branch already set.
		if (GameGlobal.isSpecialMode) {
			dreamBookMode = DreamBookModes.BaiKeBookMode;
		}

		// The chosen mode is assigned separately to each controller below, so a controller missing
		// from this list keeps its previous mode.
		Globals.TrackMgr.dreamBookMode=dreamBookMode;
		GameGlobal.m_gamecontrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_drawbookcontrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_puzzlecontrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_taobaocardmodelcontrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_fourdexperiencecontrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_mxrsdkfunction.dreamBookMode=dreamBookMode;
		GameGlobal.m_modelclickcontrolforproduct.dreamBookMode=dreamBookMode;
		GameGlobal.m_wordrecognitioncpntrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_baikebookcontrol.dreamBookMode=dreamBookMode;
		GameGlobal.m_classschedulecontrol.dreamBookMode=dreamBookMode;
        GameGlobal.m_magicMirrorBookControl.dreamBookMode = dreamBookMode;
        GameGlobal.m_courseWareControl.dreamBookMode = dreamBookMode;
	}

	/// <summary>
	/// Needs ReadMarkerTrackingMode first: bookGUID and templateModeValueTemp come from it. Builds
	/// the sorted marker arrays, fills MarkerPathList from config.xml in page order, and passes the
	/// absolute marker paths to OnLineTrack. config.xml must exist, because MarkerPathList is read
	/// right after ReadMarkerPathByXml.
	/// </summary>
	public void ReadMarkerPath(string bookName){
		filePath=GameGlobal.appPath+GameGlobal.defaultResourcePath+bookName+"/others/config.xml";

		Book book=Book.instance();
		markerHash=book.getMarkHashTable();
		int markerHashLength=markerHash.Count;
		markerPaths=new string[markerHashLength];
		markerIdValues=new int[markerHashLength];
		markerIdNames=new string[markerHashLength];
		int count=0;

        // Only sets isMarkerRegion to true. A book whose is_full is not "1" leaves whatever value
        // is already there.
        if (book.is_full == "1") {
            Globals.TrackMgr.isMarkerRegion=true;
        }

		// Copies keys as ints and values as strings in enumeration order. Only the id array is
		// sorted afterwards.
		foreach(DictionaryEntry item in markerHash){
			markerIdValues[count]=Convert.ToInt32(item.Key);
			markerIdNames[count]=item.Value.ToString();
			count++;
		}
		MathFunction.InsertionSorter(markerIdValues);
        ReadMarkerPathByXml();
        Debug.Log(MarkerPathList.Length);
	
        // markerPaths[i] follows page_index order, not marker id order. MarkerPathList must have
        // at least as many entries as the hash. Example: appPath "/a/", defaultResourcePath
        // "books/", bookName "b1", entry "/m/p1" gives "/a/books/b1/m/p1".
        for(int i=0;i<markerHashLength;i++){
            markerPaths[i]=GameGlobal.appPath+GameGlobal.defaultResourcePath+bookName+MarkerPathList[i];
		}
        
        GameGlobal.m_mxrsdkfunction.OnLineTrack(markerPaths, false);
		// Templates 22 and 23 also run the word-card setup. It rebuilds the same arrays and sets
		// markersCount, which the BaiKe "Last" reader needs to size its tables.
		if(templateModeValueTemp==22||templateModeValueTemp==23){
			ReadMarkerPathForRecWordCard(bookName);
		}
	}
    /// <summary>
    /// Cache for ReadMarkerPathByXml: the loaded document, the path it came from, and the marker
    /// paths in page order.
    /// </summary>
    public string xmlDocNFTPath;
    public XmlDocument xmlDocNFT ;
    public string[] MarkerPathList;
    /// <summary>
    /// Repeats the marker-array build of ReadMarkerPath without reading marker paths, and
    /// additionally records markersCount. markerPaths is reallocated here with null entries; the
    /// paths already passed to OnLineTrack are not affected.
    /// </summary>
    public void ReadMarkerPathForRecWordCard(string bookName){
		filePath=GameGlobal.appPath+GameGlobal.defaultResourcePath+bookName+"/others/config.xml";
		Book book=Book.instance();
		markerHash=book.getMarkHashTable();
		int markerHashLength=markerHash.Count;
		Debug.Log("===========markerHash 长度=========="+markerHashLength);
		markersCount=markerHashLength;
		markerPaths=new string[markerHashLength];
		markerIdValues=new int[markerHashLength];
		markerIdNames=new string[markerHashLength];
		int count=0;
		foreach(DictionaryEntry item in markerHash){
			markerIdValues[count]=Convert.ToInt32(item.Key);
			markerIdNames[count]=item.Value.ToString();
			count++;
		}
		MathFunction.InsertionSorter(markerIdValues);
	}
	#region marker button handle
	/// <summary>
	/// Word-recognition handler. It counts the DE_ACTION_3D_BUTTON actions whose parameters have
	/// any marker_id child equal to the marker name. With exactly one, it classifies the first
	/// triggered action and dispatches through ReadButtonURL. With zero or several, it resets the
	/// model path and starts the offline coroutine. markerIndex must be below the marker count, or
	/// the array lookup throws.
	/// </summary>
	public void ReadRecognitionButtons (int markerIndex) {
        Debug.Log("===markerHash==="+markerHash.Count); Debug.Log("===markerIndex==="+markerIndex);
        string markerIdName=string.Empty;
        // Index to numeric id through the sorted array, then to id name through markerHash.
        markerIdName=markerHash[markerIdValues[markerIndex]].ToString();
		currentMarkerIdName=markerIdName;
		string resourceGUID=string.Empty;
		int buttonType=-1;

        float markerPosition_X=0f;
        float markerPosition_Z=0f;
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			// A null resolver stops XmlDocument from fetching external DTDs or entities while
			// loading.
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件
			XmlNodeList action_typeList=xmlDoc.GetElementsByTagName("action_type");

			int buttonNumber=0;
			foreach(XmlNode action_type in action_typeList){
				if(action_type.InnerText=="DE_ACTION_3D_BUTTON"){
					XmlNode parameters_parent=action_type.ParentNode;
					// Relies on the action's parameters element being its last child.
					XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
					// Scans all parameters children for marker_id, whereas the other readers take
					// parameters.LastChild.
					foreach(XmlNode para_child in parameters.ChildNodes){
						if(para_child.Name.Equals("marker_id") && para_child.InnerText.Equals(markerIdName)){
							buttonNumber++;
						}
					}
				}
			}

			int markerNameValue=GetMarkerNameValue(markerIndex);
			int customButtonsCount=GameGlobal.m_vjsonparse.ReadCustomButtonsCount(bookGUID,markerNameValue);
			if(buttonNumber==1){
				XmlNodeList actionTypeList=xmlDoc.GetElementsByTagName("action_type");
				foreach(XmlNode action_type in actionTypeList){
					if(action_type.InnerText=="DE_ACTION_3D_BUTTON"){
						XmlNode parameters_parent=action_type.ParentNode;
						XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
						foreach(XmlNode para_child in parameters.ChildNodes){
							if(para_child.Name.Equals("marker_id") && para_child.InnerText.Equals(markerIdName)){
								// The action's first child holds its GUID. That GUID is then
								// matched against action_id elements to find the element whose
								// triggers define what the button does.
								resourceGUID=parameters_parent.FirstChild.InnerText;
								XmlNodeList actionIdList=xmlDoc.GetElementsByTagName("action_id");
								foreach(XmlNode action_id_node in actionIdList){
									if(action_id_node.InnerText.Equals(resourceGUID)){
										XmlNode parameters_node_parent=action_id_node.ParentNode;
										// Fixed path from the matched action_id's parent: last
										// child (triggers), its first child (trigger), that
										// trigger's last child (actions), and its first child.
										// Only the first action of the first trigger is
										// classified.
										XmlNode triggers_node=parameters_node_parent.LastChild;
                                        XmlNode trigger_node=triggers_node.FirstChild;
										XmlNode actions_node=trigger_node.LastChild;
                                        XmlNode action_node=actions_node.FirstChild;
                                        // The first child of the action is passed to
                                        // MsgChangeReadPercent. For a DE_ACTION_3D_MODEL action it
                                        // also becomes currentModelID, which NewTouchEvent matches
                                        // against.
                                        XmlNode parameters_node=action_node.FirstChild;
                                        // An action type not listed leaves buttonType at -1, and
                                        // ReadButtonURL is still called with that value.
                                        foreach(XmlNode para_child_node in action_node.ChildNodes){
											if(para_child_node.Name=="action_type"){
												switch(para_child_node.InnerText) {
												case "DE_ACTION_2D_VIDEO":
													buttonType=0;
													break;
												case "DE_ACTION_AUDIO":
													buttonType=1;
                                                    GameInteraction.MsgRemoveWordRecognitionTip();
                                                    break;
												case "DE_ACTION_3D_MODEL":
													buttonType=2;
                                                    currentModelID = parameters_node.InnerText;
                                                    break;
												case "DE_ACTION_WEBSITE":
													buttonType=3;
													break;
												case "DE_ACTION_2D_IMAGE"://图片
													buttonType=4;
													break;
                                                case "DE_ACTION_3D_COMMON_MODEL":
                                                    buttonType = 6;
                                                    // A common-model action stops recognition before the
                                                    // model is dispatched.
                                                    Globals.TrackMgr.RunRecognition = false;
                                                    break;
												}
											}
										}
                                        GameInteraction.MsgChangeReadPercent(parameters_node.InnerText);
                                        // Types other than 2 and 6 dispatch directly. Type 6 first
                                        // marks the marker as having a single button. Type 2 reads
                                        // the position x/z values, sets the same flag and
                                        // dispatches with Vector3.zero.
                                        if(buttonType!=2) {
                                            if(buttonType!=6){
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                            }else{
                                             MXRSDKFunction.onlyHaveOneButton=true;
                                                ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                        }
                                        } else {
                                          foreach(XmlNode para_child_position in parameters.ChildNodes){
                                                if(para_child_position.Name=="position"){
                                                    foreach(XmlNode para_child_pos in para_child_position.ChildNodes){
                                                        switch (para_child_pos.Name) {
                                                        case "x":
                                                            markerPosition_X = float.Parse(para_child_pos.InnerText);
                                                            break;
                                                        case "z":
                                                            markerPosition_Z = float.Parse(para_child_pos.InnerText);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            MXRSDKFunction.onlyHaveOneButton=true;
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                        }
									}
								}
							}
						}
					}
				}
			}else{
				// Reached when zero or several buttons matched the marker.
				GameGlobal.m_gamecontrol.resetModelPath();
				StartCoroutine(GameGlobal.m_wordrecognitioncpntrol.ToOfflineEvent());
			}
		}
	}
	/// <summary>
	/// Custom-book handler. The button count is the XML buttons whose parameters end with this
	/// marker_id plus the custom buttons from the JSON reader. Zero shows the no-data message. One
	/// classifies and dispatches, then shows the reset button in CustomBooksMode. More shows the
	/// shake UI and creates an online button for each XML button. Example: 2 XML buttons and 1
	/// custom button give 3, so the multi branch creates the 2 XML buttons here.
	/// </summary>
	public void ReadMarkerTrackingButtons (int markerIndex) {
		string markerIdName=string.Empty;
		markerIdName=markerHash[markerIdValues[markerIndex]].ToString();
		currentMarkerIdName=markerIdName;
        Debug.Log ("====currentMarkerIdName===="+currentMarkerIdName);

		// Builds the folder path from appPath, bookGUID and the marker name, then logs whether the
		// directory exists.
		currentMarkerTempFloder=GameGlobal.appPath+bookGUID+"/"+currentMarkerIdName;
        Debug.Log ("====currentMarkerTempFloder===="+currentMarkerTempFloder);

        Debug.Log ("====Directory.Exists===="+Directory.Exists(currentMarkerTempFloder));

		string resourceGUID=string.Empty;
		int buttonType=-1;

        float markerPosition_X=0.0f;
        float markerPosition_Z=0.0f;
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件
			XmlNodeList actionButtonTypeList;
			//验证XML文件的“action_type”标记是否存在
			actionButtonTypeList=xmlDoc.GetElementsByTagName("action_type");
			// Returns before the custom-button count is read, so a file with no action_type
			// elements yields nothing even if custom buttons exist.
			if(actionButtonTypeList==null||actionButtonTypeList.Count==0){
				Debug.Log ("No Action");
				return;
			}

			XmlNodeList actionTypeList=xmlDoc.GetElementsByTagName("action_type");
			int buttonNumber=0;
			foreach(XmlNode action_type in actionTypeList){
				if(action_type.InnerText=="DE_ACTION_3D_BUTTON"){
					XmlNode parameters_parent=action_type.ParentNode;
					XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
					// The marker_id must be the last child of parameters; any other position is
					// not matched.
					XmlNode marker_id=parameters.LastChild;
					if(marker_id.InnerText.Equals(markerIdName)){
						buttonNumber++;
					}
				}
			}
			int markerNameValue=GetMarkerNameValue(markerIndex);
			int customButtonsCount=GameGlobal.m_vjsonparse.ReadCustomButtonsCount(bookGUID,markerNameValue);
            // With 0 XML matches and 1 custom button the total is 1, so the single branch runs,
            // finds no XML match and dispatches nothing. The reset-button step after the loop
            // still runs.
            buttonNumber += customButtonsCount;
			if(buttonNumber==0){
				GameInteraction.MsgIsNoData();
				return;
			}
			if(buttonNumber==1){
                Debug.Log ("==一个按钮==");
				XmlNodeList actionTypeList2=xmlDoc.GetElementsByTagName("action_type");
				foreach(XmlNode action_type2 in actionTypeList2){
					if(action_type2.InnerText=="DE_ACTION_3D_BUTTON"){
						XmlNode parameters_parent=action_type2.ParentNode;
						XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
						XmlNode marker_id=parameters.LastChild;
						if(marker_id.InnerText.Equals(markerIdName)){
							resourceGUID=parameters_parent.FirstChild.InnerText;
							XmlNodeList actionIdList=xmlDoc.GetElementsByTagName("action_id");
							foreach(XmlNode action_id_node in actionIdList){
								if(action_id_node.InnerText.Equals(resourceGUID)){
									XmlNode parameters_node_parent=action_id_node.ParentNode;
									XmlNode triggers_node=parameters_node_parent.LastChild;
									XmlNode trigger_node=triggers_node.FirstChild;
									XmlNode actions_node=trigger_node.LastChild;
                                    // A trigger with an empty actions list returns from the whole
                                    // method, so the reset button is not shown either.
                                    if(actions_node.FirstChild==null){
                                        return;
                                    }
                                    XmlNode action_node=actions_node.FirstChild;
                                    XmlNode parameters_node=action_node.FirstChild;
									foreach(XmlNode para_child_node in action_node.ChildNodes){
										if(para_child_node.Name=="action_type")
										{
											switch(para_child_node.InnerText) 
											{
											case "DE_ACTION_2D_VIDEO":
												buttonType=0;
												break;
											case "DE_ACTION_AUDIO":
												buttonType=1;
												break;
											case "DE_ACTION_3D_MODEL":
												buttonType=2;
												break;
											case "DE_ACTION_WEBSITE":
												buttonType=3;
												break;
											case "DE_ACTION_2D_IMAGE":
												buttonType=4;
												break;
                                                case "DE_ACTION_3D_COMMON_MODEL"://common model
                                                    buttonType=6;
                                                break;
                                            case "DE_ACTION_3D_VIDEO":
                                                buttonType = 5;
                                                break;
                                            case "DE_ACTION_GAME"://game
                                                buttonType=7;
                                                break;
											}
										}
									}
									// The action's first child text is passed as the read-percent
									// value before dispatch, as in the other readers.
									GameInteraction.MsgChangeReadPercent(parameters_node.InnerText);
									if(buttonType!=2){
                                          if(buttonType!=6){
                                            Debug.Log ("======非模型的按钮=====333");
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                            }else{
                                            MXRSDKFunction.onlyHaveOneButton=true;
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                            }
										}else{
                                           Debug.Log ("======模型的按钮=====444");
                                         // marker_id.ParentNode is the same parameters element, so
                                         // its position child supplies x and z.
                                         foreach(XmlNode para_child_position in marker_id.ParentNode){
                                                if(para_child_position.Name=="position"){
                                                    foreach(XmlNode para_child_pos in para_child_position.ChildNodes){
                                                        switch (para_child_pos.Name) {
                                                        case "x":
                                                            markerPosition_X = float.Parse(para_child_pos.InnerText);
                                                            break;
                                                        case "z":
                                                            markerPosition_Z = float.Parse(para_child_pos.InnerText);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            MXRSDKFunction.onlyHaveOneButton=true;
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                        }
									}
								}
							}
						}
					}
				// The reset button is shown only on the single-button path and only in
				// CustomBooksMode.
				if(GameGlobal.m_gamecontrol.dreamBookMode.Equals(DreamBookModes.CustomBooksMode)){
                    Debug.Log("MsgActiveResetButton333");
					GameInteraction.MsgActiveResetButton();
				}
			}else{//多个按钮，按钮缓存
				// Multi-button path: activates the shake UI, resets its script and clears the
				// single-button flag before the buttons are created.
				GameGlobal.m_gamecontrol.yaoyiyaoUI.SetActive(true);
				GameGlobal.m_yaoyiyaoscript.reset(true);
                MXRSDKFunction.onlyHaveOneButton = false;

                #region 分享
                    XmlNodeList actionTypeList2 = xmlDoc.GetElementsByTagName("action_type");
                    foreach (XmlNode action_type2 in actionTypeList2)
                    {
                        if (action_type2.InnerText == "DE_ACTION_3D_BUTTON")
                        {
                            XmlNode parameters_parent = action_type2.ParentNode;
                            XmlNode parameters = parameters_parent.LastChild;//“parameters”节点
                            XmlNode marker_id = parameters.LastChild;
                            if (marker_id.InnerText.Equals(markerIdName))
                            {
                                resourceGUID = parameters_parent.FirstChild.InnerText;
                                // Resolves the button's image_id to a book-prefixed image path for
                                // the on-screen button.
                                string uriAddress = ReadButtonImagePath(parameters);

                                // markerPosition_X and markerPosition_Z are declared outside the
                                // loop, so a button without a position node reuses the previous
                                // button's coordinates.
                                foreach (XmlNode para_child_position in parameters)
                                {
                                    if (para_child_position.Name == "position")
                                    {
                                        foreach (XmlNode para_child_pos in para_child_position.ChildNodes)
                                        {
                                            switch (para_child_pos.Name)
                                            {
                                                case "x":
                                                    markerPosition_X = float.Parse(para_child_pos.InnerText);
                                                    break;
                                                case "z":
                                                    markerPosition_Z = float.Parse(para_child_pos.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }

                                XmlNodeList actionIdList = xmlDoc.GetElementsByTagName("action_id");
                                foreach (XmlNode action_id_node in actionIdList)
                                {
                                    if (action_id_node.InnerText.Equals(resourceGUID))
                                    {
                                        XmlNode parameters_node_parent = action_id_node.ParentNode;
                                        XmlNode triggers_node = parameters_node_parent.LastChild;
                                        XmlNode trigger_node = triggers_node.FirstChild;
                                        XmlNode actions_node = trigger_node.LastChild;
                                        XmlNode action_node = actions_node.FirstChild;

                                        // buttonType also carries over between buttons when an
                                        // action type is not in this list.
                                        foreach (XmlNode para_child_node in action_node.ChildNodes)
                                        {
                                            if (para_child_node.Name == "action_type")
                                            {
                                                switch (para_child_node.InnerText)
                                                {
                                                    case "DE_ACTION_2D_VIDEO":
                                                        buttonType = 0;
                                                        break;
                                                    case "DE_ACTION_AUDIO":
                                                        buttonType = 1;
                                                        break;
                                                    case "DE_ACTION_3D_MODEL":
                                                        buttonType = 2;
                                                        break;
                                                    case "DE_ACTION_WEBSITE":
                                                        buttonType = 3;
                                                        break;
                                                    case "DE_ACTION_2D_IMAGE":
                                                        buttonType = 4;
                                                        break;
                                                    case "DE_ACTION_3D_COMMON_MODEL":
                                                        buttonType = 6;
                                                        break;
                                                    case "DE_ACTION_3D_VIDEO":
                                                        buttonType = 5;
                                                        break;
                                                    case "DE_ACTION_GAME"://game
                                                        buttonType=7;
                                                        break;
                                                }
                                            }
                                        }
                                        // One online button per matched XML button, placed at its
                                        // x/z and shown with its image.
                                        GameGlobal.m_mxrsdkfunction.ShowOnLineButton(markerPosition_X, markerPosition_Z, resourceGUID, buttonType, false, uriAddress);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
			}
	}
	/// <summary>
	/// Fills MarkerPathList in page_index order. Both the document and the list are cached until
	/// filePath names another book.
	/// </summary>
	public void ReadMarkerPathByXml(){
		// When config.xml is missing, MarkerPathList keeps its previous value, which may be null.
		if(File.Exists(filePath)){
            // A new document is loaded only when none is cached or filePath names another file.
            // Clearing MarkerPathList then forces the rebuild below.
            if (null == xmlDocNFT || !xmlDocNFTPath.Equals(filePath)) {
                MarkerPathList = null;
                xmlDocNFT = new XmlDocument();
                xmlDocNFT.XmlResolver = null;
                xmlDocNFT.Load(filePath);
                xmlDocNFTPath = filePath;
            }
            // Also rebuilds when the cached list is empty, for example after a file that had no
            // marker elements.
            if (null == MarkerPathList || 0 == MarkerPathList.Length) {
                XmlNodeList marker_list = xmlDocNFT.GetElementsByTagName("marker");
                XmlNodeList page_list = xmlDocNFT.GetElementsByTagName("page");
                MarkerPathList = new string[marker_list.Count];
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Dictionary<int, string> pagedic = new Dictionary<int, string>();

                // Each marker element needs id and path children, and Dictionary.Add throws on a
                // repeated id.
                for (int i = 0; i < marker_list.Count; i++) {
                    string id = marker_list[i].SelectSingleNode("id").InnerText;
                    string path = marker_list[i].SelectSingleNode("path").InnerText;
                    dic.Add(id, path);
                }

                // page_index must parse as an int and be unique, or int.Parse or Add throws.
                for (int i = 0; i < page_list.Count; i++) {
                    string pageindex = page_list[i].SelectSingleNode("page_index").InnerText;
                    int pindex = int.Parse(pageindex);
                    string markid = page_list[i].SelectSingleNode("marker_id").InnerText;
                    pagedic.Add(pindex, markid);
                }
                // After SortDic, enumerating pagedic is expected to yield keys in ascending order,
                // because they were re-added in that order after Clear.
                SortDic(pagedic);
                List<string> pageMarkerIds = new List<string>();
                foreach (int pkey in pagedic.Keys)
                {   
                    pageMarkerIds.Add(pagedic[pkey]);
                }

                // Example: pages {2:"m7", 1:"m3"} sort to ids ["m3","m7"], so MarkerPathList[0] is
                // the path of marker m3. A page naming an unknown marker throws
                // KeyNotFoundException. Fewer pages than markers leaves trailing entries null.
                for (int i = 0, length = pageMarkerIds.Count; i < length; ++i) {
                    MarkerPathList[i] = dic[pageMarkerIds[i]];            
                }

            }
		}
	}
    /// <summary>
    /// Sorts a dictionary in place by key. It copies keys and pairs, bubble-sorts the key list,
    /// clears the dictionary and re-adds the pairs in sorted order. Any exception is caught and
    /// ignored.
    /// </summary>
    public void SortDic(Dictionary<int,string> dictionary)
    {
        try {
            List<int> ls = new List<int>();
            Dictionary<int, string> newDic = new Dictionary<int, string>();
            foreach (var key in dictionary.Keys)
            {
                ls.Add(key);
                newDic.Add(key, dictionary[key]);
            }
            // The flag stops the passes early once a full pass makes no swap. Example: [3,1,2]
            // becomes [1,2,3] after pass one, pass two swaps nothing, and the loop ends.
            int jiaohuan = 1;
            for (int i = 1; i < ls.Count && jiaohuan == 1; i++) {
                jiaohuan = 0;
                for (int j = 0; j < ls.Count - i; j++) {
                    if (ls[j] > ls[j + 1]) {
                        jiaohuan = 1;
                        int temp = ls[j];
                        ls[j] = ls[j + 1];
                        ls[j + 1] = temp;
                    }
                }
            }
            dictionary.Clear();

            // For each sorted key, scans the copy for the equal key. ContainsKey keeps a key from
            // being added twice.
            for (int i = 0;i<ls.Count;i++) {
                foreach(var key in newDic.Keys)
                {
                    int k = ls[i];
                    if (key.Equals(k))
                    {
                        if (!dictionary.ContainsKey(key))
                        {
                            dictionary.Add(key, newDic[key]);
                        }
                    }
                }
            }
        }
        catch(Exception e)
        {
            
        }
    }
    #endregion
	#region baike marker click handle
	/// <summary>
	/// BaiKe tap handler. It reuses the cached document and runs for every button whose parameters
	/// end with this marker name. Non-model types clear the current UI and model and then dispatch;
	/// audio also sets isShowModel. Type 2 loads the default model. Type 6 hides the operation
	/// view, dispatches and re-enables tracking. When nothing matched, tracking is re-enabled and
	/// the aim texture reset to -1.
	/// </summary>
	public void ReadBaiKeMarkerButton (int markerIndex) {
		bool isAlreadySetClick=false;

        string markerIdName=string.Empty;
		markerIdName=markerHash[markerIdValues[markerIndex]].ToString();
		currentMarkerIdName=markerIdName;
		Debug.Log ("=========当前 index========="+markerIndex);
		string resourceGUID=string.Empty;
		int buttonType=-1;

        float markerPosition_X=0f;
        float markerPosition_Z=0f;

		if(File.Exists(filePath)){

			// A first load leaves baiKeMarkerType untouched. A load of a different file nulls it
			// so ReadBaiKeMarkerButtonLast rebuilds its tables.
			if (xmlDocBaiKe == null) {
				xmlDocBaiKe = new XmlDocument();
				xmlDocBaiKe.XmlResolver = null;
				xmlDocBaiKe.Load (filePath);
				xmlDocBaiKePath = filePath;
		}else if(!xmlDocBaiKePath.Equals(filePath)){
				xmlDocBaiKe = new XmlDocument();
				xmlDocBaiKe.XmlResolver = null;
				xmlDocBaiKe.Load (filePath);
				xmlDocBaiKePath = filePath;
				baiKeMarkerType = null;
		}
	
			XmlNodeList actionTypeList=xmlDocBaiKe.GetElementsByTagName("action_type");
			foreach(XmlNode action_type in actionTypeList){
				if(action_type.InnerText=="DE_ACTION_3D_BUTTON"){
					XmlNode parameters_parent=action_type.ParentNode;
					XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
					XmlNode marker_id=parameters.LastChild;
					if(marker_id.InnerText.Equals(markerIdName)){
						resourceGUID=parameters_parent.FirstChild.InnerText;
						XmlNodeList actionIdList=xmlDocBaiKe.GetElementsByTagName("action_id");
						foreach(XmlNode action_id_node in actionIdList){
							if(action_id_node.InnerText.Equals(resourceGUID)){
								XmlNode parameters_node_parent=action_id_node.ParentNode;
                                XmlNode triggers_node=parameters_node_parent.LastChild;
                                XmlNode trigger_node=triggers_node.FirstChild;
                                XmlNode actions_node=trigger_node.LastChild;
                                XmlNode action_node=actions_node.FirstChild;

                                XmlNode parameters_node=action_node.FirstChild;
								// Later action_type children overwrite earlier ones, so the last
								// listed type decides buttonType.
								foreach(XmlNode para_child_node in action_node.ChildNodes){
									if(para_child_node.Name=="action_type"){
										switch(para_child_node.InnerText) 
										{
										case "DE_ACTION_2D_VIDEO":
											buttonType=0;
											break;
										case "DE_ACTION_AUDIO":
											buttonType=1;
											break;
										case "DE_ACTION_3D_MODEL":
											buttonType=2;
											break;
										case "DE_ACTION_WEBSITE":
											buttonType=3;
											break;
										case "DE_ACTION_2D_IMAGE":
											buttonType=4;
											break;
                                            case "DE_ACTION_3D_COMMON_MODEL":
                                                buttonType=6;
                                            break;
										}
									}
								}
                                GameInteraction.MsgChangeReadPercent(parameters_node.InnerText);

								// An unrecognized type (-1) also takes this branch: it clears the
								// UI and model, then calls ReadButtonURL.
								if(buttonType!=2 && buttonType!=6){
                                    GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();
									ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                    if (buttonType == 1) {
                                        GameGlobal.m_baikebookcontrol.isShowModel=true;                       
                                    }
									isAlreadySetClick=true;
								}else{
									if(buttonType==2){
										StartCoroutine(GameGlobal.m_baikebookcontrol.LoadDefaultModel());
                                        GameInteraction.MsgIsNewCwScreenShotMode(false);
                                        GameInteraction.MsgSetHeadFooterVisibility(true);
									}else{
                                        Debug.Log("===MsgShowOperatinView==false=");
										GameInteraction.MsgShowOperatinView(false);
                                        ReadButtonURL(buttonType, resourceGUID, Vector3.zero, false);
                                        if (buttonType == 6) {
                                            StartCoroutine(GameGlobal.m_baikebookcontrol.ReEnableRecognitionTrackedForCW());
                                        }
									}
									isAlreadySetClick=true;
								}
							}
						}
					}
				}
			}
			// Any matched button, whatever its type, counts as handled and skips this fallback.
			if(!isAlreadySetClick){
				Debug.Log("====ReEnableRecognitionTracked====");
				StartCoroutine(GameGlobal.m_baikebookcontrol.ReEnableRecognitionTracked());
                RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
			}
		}
	}
	// 课程表 识别图点击事件
	public void ReadClassScheduleMarkerButton(int markerIndex) {
        // Class-schedule tap handler. Same lookup as the BaiKe handler, against its own cached
        // document. Non-model types dispatch, re-enable tracking and play audio animation 1. Type
        // 2 loads the default model. Type 6 hides the operation view, dispatches and re-enables
        // tracking. No match does nothing.
        Debug.Log("===markerIndex==ReadClassScheduleMarkerButton="+markerIndex);
        string markerIdName = string.Empty;

        markerIdName = markerHash[markerIdValues[markerIndex]].ToString();
        currentMarkerIdName = markerIdName;
        string resourceGUID = string.Empty;
        int buttonType = -1;

        float markerPosition_X = 0f;
        float markerPosition_Z = 0f;

        if (File.Exists(filePath))
        {
            // Reloads only when no document is cached or filePath changed. A change also nulls
            // classScheduleMarkerType so ReadClassScheduleMarkerButtonLast rebuilds it.
            if (xmlDocClassSchedule == null)
            {
                xmlDocClassSchedule = new XmlDocument();
                xmlDocClassSchedule.XmlResolver = null;
                xmlDocClassSchedule.Load(filePath);
                xmlDocClassSchedulePath = filePath;
            }else if(!xmlDocClassSchedulePath.Equals(filePath)){
                xmlDocClassSchedule = new XmlDocument();
                xmlDocClassSchedule.XmlResolver = null;
                xmlDocClassSchedule.Load(filePath);
                xmlDocClassSchedulePath = filePath;
                classScheduleMarkerType = null;
            }
            XmlNodeList actionTypeList = xmlDocClassSchedule.GetElementsByTagName("action_type");
            foreach (XmlNode action_type in actionTypeList)
            {
                if (action_type.InnerText == "DE_ACTION_3D_BUTTON")
                {
                    XmlNode parameters_parent = action_type.ParentNode;
                    XmlNode parameters = parameters_parent.LastChild;//“parameters”节点
                    XmlNode marker_id = parameters.LastChild;
                    if (marker_id.InnerText.Equals(markerIdName))
                    {
                        resourceGUID = parameters_parent.FirstChild.InnerText;
                        XmlNodeList actionIdList = xmlDocClassSchedule.GetElementsByTagName("action_id");
                        foreach (XmlNode action_id_node in actionIdList)
                        {
                            if (action_id_node.InnerText.Equals(resourceGUID))
                            {
                                XmlNode parameters_node_parent = action_id_node.ParentNode;
                                XmlNode triggers_node = parameters_node_parent.LastChild;
                                XmlNode trigger_node = triggers_node.FirstChild;
                                XmlNode actions_node = trigger_node.LastChild;
                                XmlNode action_node = actions_node.FirstChild;
                                foreach (XmlNode para_child_node in action_node.ChildNodes)
                                {
                                    if (para_child_node.Name == "action_type")
                                    {
                                        switch (para_child_node.InnerText)
                                        {
                                            case "DE_ACTION_2D_VIDEO":
                                                buttonType = 0;
                                                break;
                                            case "DE_ACTION_AUDIO":
                                                buttonType = 1;
                                                break;
                                            case "DE_ACTION_3D_MODEL":
                                                buttonType = 2;
                                                break;
                                            case "DE_ACTION_WEBSITE":
                                                buttonType = 3;
                                                break;
                                            case "DE_ACTION_2D_IMAGE":
                                                buttonType = 4;
                                                break;
                                            case "DE_ACTION_3D_COMMON_MODEL":
                                                buttonType = 6;
                                                break;
                                        }
                                    }
                                }
                                // Dispatch branches for the classified button type, as described
                                // above.
                                if (buttonType != 2 && buttonType != 6)
                                {
                                    ReadButtonURL(buttonType, resourceGUID, Vector3.zero, false);
									StartCoroutine(GameGlobal.m_classschedulecontrol.ReEnableRecognitionTracked());
									RenZhiKaAimAtControl.instance.PlayAudioAnimation(1);
                                }
                                else {
                                    if (buttonType == 2)
                                    {
                                        StartCoroutine(GameGlobal.m_classschedulecontrol.LoadDefaultModel());
                                    }
                                    else {
                                        GameInteraction.MsgShowOperatinView(false);
                                        ReadButtonURL(buttonType, resourceGUID, Vector3.zero, false);
                                        StartCoroutine(GameGlobal.m_classschedulecontrol.ReEnableRecognitionTracked());
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Magic-mirror setup. It sets bookGUID and filePath and builds the sorted marker arrays like
    /// ReadMarkerPath, but reads no marker paths and leaves markerPaths with null entries.
    /// </summary>
    public void ReadMagicMirrorPath(string bookName) {
        bookGUID = bookName;
        filePath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/others/config.xml";
        Book book = Book.instance();
        markerHash = book.getMarkHashTable();
        int markerHashLength = markerHash.Count;
        markerPaths = new string[markerHashLength];
        markerIdValues = new int[markerHashLength];
        markerIdNames = new string[markerHashLength];
        int count = 0;
        foreach (DictionaryEntry item in markerHash)
        {
            markerIdValues[count] = Convert.ToInt32(item.Key);
            markerIdNames[count] = item.Value.ToString();
            count++;
        }
        MathFunction.InsertionSorter(markerIdValues);
        // Starts one LoadDefaultModel coroutine per marker: a book with 3 markers starts it 3
        // times.
        for (int i = 0; i < markerHashLength; i++)
        {
            StartCoroutine(GameGlobal.m_magicMirrorBookControl.LoadDefaultModel());
        }
    }
    /// <summary>
    /// 百科读原始寻找资源方法
    /// </summary>
    public void ReadBaiKeMarkerButtonLast(int markerIndex) {
        // Missing config.xml does nothing.
        if (File.Exists(filePath))
        {
            // The arrays are rebuilt when filePath differs from the cached path or when they were not
            // built for it (the tap handler loads the document without them).
            if (!xmlDocBaiKePath.Equals(filePath) || baiKeMarkerType == null)
            {
                xmlDocBaiKe = new XmlDocument();
                xmlDocBaiKe.XmlResolver = null;
                xmlDocBaiKe.Load(filePath);
                xmlDocBaiKePath = filePath;

                // Tables are sized by markersCount, so ReadMarkerPathForRecWordCard must have run
                // for the current book. With a count of 0, the lookup by markerIndex below throws.
                int markerTotalCount = markersCount;
                baiKeMarkerType = new int[markerTotalCount];
                baiKeMarkerButtonId = new string[markerTotalCount];

                // For each marker index, scans every button for its marker name. A marker without
                // a matching button keeps type 0 and a null button id.
                for (int index = 0; index < markersCount; index++)
                {
                    string markerIdName = this.GetMarkerIdName(index);
                    XmlNodeList xmlNodeList = xmlDocBaiKe.GetElementsByTagName("action_type");
                    foreach (XmlNode action_type in xmlNodeList)
                    {
                        if (action_type.InnerText == "DE_ACTION_3D_BUTTON")
                        {
                            XmlNode parameters_parent = action_type.ParentNode;
                            XmlNode parameters = parameters_parent.LastChild;//“parameters”节点
                            XmlNode marker_id = parameters.LastChild;
                            if (marker_id.InnerText.Equals(markerIdName))
                            {
                                string resourceGUID = parameters_parent.FirstChild.InnerText;
                                XmlNodeList actionIdList = xmlDocBaiKe.GetElementsByTagName("action_id");
                                foreach (XmlNode action_id_node in actionIdList)
                                {
                                    if (action_id_node.InnerText.Equals(resourceGUID))
                                    {
                                        XmlNode parameters_node_parent = action_id_node.ParentNode;
                                        XmlNode triggers_node = parameters_node_parent.LastChild;
                                        XmlNode trigger_node = triggers_node.FirstChild;
                                        XmlNode actions_node = trigger_node.LastChild;
                                        XmlNode action_node = actions_node.FirstChild;

                                        foreach (XmlNode para_child_node in action_node.ChildNodes)
                                        {
                                            if (para_child_node.Name == "action_type")
                                            {
                                                // Audio gives 1 and any other type gives 0. When an
                                                // action has several action_type children, the last
                                                // one wins.
                                                if (para_child_node.InnerText.Equals("DE_ACTION_AUDIO"))
                                                {
                                                    baiKeMarkerType[index] = 1;
                                                }
                                                else {
                                                    baiKeMarkerType[index] = 0;
                                                }
                                                baiKeMarkerButtonId[index] = resourceGUID;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Type 0 loads the default model. Type 1 plays the audio button's resource, re-enables
            // tracking and plays audio animation 1.
            if (baiKeMarkerType[markerIndex] == 0)
            {
                StartCoroutine(GameGlobal.m_baikebookcontrol.LoadDefaultModel());
            }
            else {
                ReadButtonURL(1, baiKeMarkerButtonId[markerIndex], Vector3.zero, false);
                StartCoroutine(GameGlobal.m_baikebookcontrol.ReEnableRecognitionTracked());
                RenZhiKaAimAtControl.instance.PlayAudioAnimation(1);
            }
        }
    }
    /// <summary>
    /// 课程表原始寻找资源方法
    /// </summary>
    public void ReadClassScheduleMarkerButtonLast(int markerIndex) {
        // Same precomputed-table flow as ReadBaiKeMarkerButtonLast, using the class-schedule
        // document, tables and controller. markersCount must also be set first here.
        if (File.Exists(filePath))
        {
            if (!xmlDocClassSchedulePath.Equals(filePath) || classScheduleMarkerType == null)
            {
                xmlDocClassSchedule = new XmlDocument();
                xmlDocClassSchedule.XmlResolver = null;
                xmlDocClassSchedule.Load(filePath);
                xmlDocClassSchedulePath = filePath;

                int markerTotalCount = markersCount;
                classScheduleMarkerType = new int[markerTotalCount];
                classScheduleMarkerButtonId = new string[markerTotalCount];

                for (int index = 0; index < markersCount; index++)
                {
                    string markerIdName = this.GetMarkerIdName(index);
                    XmlNodeList xmlNodeList = xmlDocClassSchedule.GetElementsByTagName("action_type");
                    foreach (XmlNode action_type in xmlNodeList)
                    {
                        if (action_type.InnerText == "DE_ACTION_3D_BUTTON")
                        {
                            XmlNode parameters_parent = action_type.ParentNode;
                            XmlNode parameters = parameters_parent.LastChild;//“parameters”节点
                            XmlNode marker_id = parameters.LastChild;
                            if (marker_id.InnerText.Equals(markerIdName))
                            {
                                string resourceGUID = parameters_parent.FirstChild.InnerText;
                                XmlNodeList actionIdList = xmlDocClassSchedule.GetElementsByTagName("action_id");
                                foreach (XmlNode action_id_node in actionIdList)
                                {
                                    if (action_id_node.InnerText.Equals(resourceGUID))
                                    {
                                        XmlNode parameters_node_parent = action_id_node.ParentNode;
                                        XmlNode triggers_node = parameters_node_parent.LastChild;
                                        XmlNode trigger_node = triggers_node.FirstChild;
                                        XmlNode actions_node = trigger_node.LastChild;
                                        XmlNode action_node = actions_node.FirstChild;

                                        foreach (XmlNode para_child_node in action_node.ChildNodes)
                                        {
                                            if (para_child_node.Name == "action_type")
                                            {
                                                if (para_child_node.InnerText.Equals("DE_ACTION_AUDIO"))
                                                {
                                                    classScheduleMarkerType[index] = 1;
                                                }
                                                else {
                                                    classScheduleMarkerType[index] = 0;
                                                }
                                                classScheduleMarkerButtonId[index] = resourceGUID;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Type 0 loads the class-schedule default model. Type 1 dispatches the stored audio
            // button and re-enables tracking.
            if (classScheduleMarkerType[markerIndex] == 0)
            {
                StartCoroutine(GameGlobal.m_classschedulecontrol.LoadDefaultModel());
            }
            else {
                ReadButtonURL(1, classScheduleMarkerButtonId[markerIndex], Vector3.zero, false);
                StartCoroutine(GameGlobal.m_classschedulecontrol.ReEnableRecognitionTracked());
                RenZhiKaAimAtControl.instance.PlayAudioAnimation(1);
            }
        }
    }
    #endregion
    /// <summary>
    /// Counts buttons like ReadMarkerTrackingButtons. A single button dispatches, with
    /// DE_ACTION_3D_GAME as type 7 and no special handling for type 6. Several buttons only show
    /// and reset the shake UI, without creating any buttons.
    /// </summary>
    public void ReadSameMarkerButton(int markerIndex){
	string markerIdName=string.Empty;
	markerIdName=markerHash[markerIdValues[markerIndex]].ToString();
	currentMarkerIdName=markerIdName;
	string resourceGUID=string.Empty;
	int buttonType=-1;

        float markerPosition_X=0.0f;
        float markerPosition_Z=0.0f;

		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件

			//验证XML文件的“action_type”标记是否存在
			XmlNodeList actionTypeList=xmlDoc.GetElementsByTagName("action_type");
			// Returns before custom buttons are counted, so a file without action_type elements
			// yields nothing.
			if(actionTypeList==null||actionTypeList.Count==0){
				Debug.Log ("No Action");
				return;
			}

			int buttonNumber=0;
			foreach(XmlNode action_type in actionTypeList){
				if(action_type.InnerText=="DE_ACTION_3D_BUTTON"){
					XmlNode parameters_parent=action_type.ParentNode;
					XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
					XmlNode marker_id=parameters.LastChild;
					if(marker_id.InnerText.Equals(markerIdName)){
						buttonNumber++;
					}
				}
			}
			int markerNameValue=GetMarkerNameValue(markerIndex);
			int customButtonsCount=GameGlobal.m_vjsonparse.ReadCustomButtonsCount(bookGUID,markerNameValue);
            // Custom buttons from the JSON reader raise the count, which can move the marker to
            // the multi-button branch.
            buttonNumber += customButtonsCount;
			if(buttonNumber==0){
				GameInteraction.MsgIsNoData();
				return;
			}
			if(buttonNumber==1){
				XmlNodeList actionTypeList2=xmlDoc.GetElementsByTagName("action_type");
				foreach(XmlNode action_type2 in actionTypeList2){
					if(action_type2.InnerText=="DE_ACTION_3D_BUTTON"){
						XmlNode parameters_parent=action_type2.ParentNode;
						XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
						XmlNode marker_id=parameters.LastChild;
						if(marker_id.InnerText.Equals(markerIdName)){
							resourceGUID=parameters_parent.FirstChild.InnerText;
							XmlNodeList actionIdList=xmlDoc.GetElementsByTagName("action_id");
							foreach(XmlNode action_id_node in actionIdList){
								if(action_id_node.InnerText.Equals(resourceGUID)){
									XmlNode parameters_node_parent=action_id_node.ParentNode;
									XmlNode triggers_node=parameters_node_parent.LastChild;
									XmlNode trigger_node=triggers_node.FirstChild;
									XmlNode actions_node=trigger_node.LastChild;

                                    // An empty actions list returns from the method, so the reset
                                    // button below is not shown.
                                    if(actions_node.FirstChild==null){
                                            return;
                                    }
                                    XmlNode action_node=actions_node.FirstChild;
									foreach(XmlNode para_child_node in action_node.ChildNodes){
										if(para_child_node.Name=="action_type")
										{
											switch(para_child_node.InnerText) 
											{
											case "DE_ACTION_2D_VIDEO":
												buttonType=0;
												break;
											case "DE_ACTION_AUDIO":
												buttonType=1;
												break;
											case "DE_ACTION_3D_MODEL":
												buttonType=2;
												break;
											case "DE_ACTION_WEBSITE":
												buttonType=3;
												break;
											case "DE_ACTION_2D_IMAGE":
												buttonType=4;
												break;
                                            case "DE_ACTION_3D_VIDEO":
                                                    buttonType=5;
                                                break;
                                            case "DE_ACTION_3D_COMMON_MODEL":
                                                    buttonType=6;
                                                break;
                                            case "DE_ACTION_3D_GAME":
                                                    buttonType=7;
                                                break;
											}

										}
									}
									// Types other than 2 dispatch directly. Type 2 reads the
									// position x/z, sets the single-button flag and dispatches
									// with Vector3.zero.
									if(buttonType!=2){
										Debug.Log("426=====111");
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);

									}else{
                                        foreach(XmlNode para_child_position in parameters){
                                                if(para_child_position.Name=="position"){
                                                    foreach(XmlNode para_child_pos in para_child_position.ChildNodes){
                                                        switch (para_child_pos.Name) {
                                                        case "x":
                                                            markerPosition_X = float.Parse(para_child_pos.InnerText);
                                                            break;
                                                        case "z":
                                                            markerPosition_Z = float.Parse(para_child_pos.InnerText);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            MXRSDKFunction.onlyHaveOneButton=true;
                                            ReadButtonURL(buttonType,resourceGUID,Vector3.zero,false);
                                    }
								}
							}
						}
					}
				}
				// The reset button is activated after a single-button dispatch, but only in
				// CustomBooksMode.
				if(GameGlobal.m_gamecontrol.dreamBookMode.Equals(DreamBookModes.CustomBooksMode)){

                    Debug.Log("MsgActiveResetButton222");
					GameInteraction.MsgActiveResetButton();
				}
			}else{//多个按钮，按钮缓存
				GameGlobal.m_gamecontrol.yaoyiyaoUI.SetActive(true);
				GameGlobal.m_yaoyiyaoscript.reset(true);
			}
	}
}
	#region port content for readbutton
	/// <summary>
	/// Looks for an image_id child of the given parameters node. It reloads config.xml and finds
	/// the image whose first child equals that id, and returns bookGUID plus the image's last-child
	/// text. Example: id "i9" with path "/img/a.png" in book "b1" returns "b1/img/a.png". No
	/// image_id returns an empty string; an unmatched id returns the raw id.
	/// </summary>
	public string ReadButtonImagePath(XmlNode parameters){
		string parameters_image_id=string.Empty;
		foreach(XmlNode parameters_node in parameters.ChildNodes){
			if(parameters_node.Name.Equals("image_id")){
				parameters_image_id=parameters_node.InnerText;
				if(File.Exists(filePath)){
					XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(filePath);  //加载XML文件
					XmlNodeList imageList=xmlDoc.GetElementsByTagName("image");
					foreach(XmlNode image_node in imageList){
						XmlNode image_node_id=image_node.FirstChild;
						if(image_node_id.InnerText.Equals(parameters_image_id)){
							XmlNode image_node_path=image_node.LastChild;
                            parameters_image_id = image_node_path.InnerText;
                            parameters_image_id = bookGUID + parameters_image_id;
						}
					}
				}
			}
		}
        return parameters_image_id;
	}
	/// <summary>
	/// Resolves and fires the click for the action whose action_id equals buttonId. It reads the
	/// first trigger's actions. For each action it collects parameters, maps resource ids to paths
	/// through the book's resource tables, and dispatches by action count. One action fires at
	/// once. With two actions, a model action is deferred until after the loop. With three or more,
	/// only the common-model case has effects. Zero actions does nothing.
	/// </summary>
	public void ReadButtonURL(int buttonType,string buttonId,Vector3 position,bool isMoreButton){
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件
			XmlNodeList actionIdList=xmlDoc.GetElementsByTagName("action_id");
			foreach(XmlNode action_id_node in actionIdList){
				if(action_id_node.InnerText.Equals(buttonId)){
					XmlNode parameters_node_parent=action_id_node.ParentNode;
					XmlNode triggers_node=parameters_node_parent.LastChild;
					XmlNode trigger_node=triggers_node.FirstChild;
					XmlNode actions_node=trigger_node.LastChild;
					int actionNumber=actions_node.ChildNodes.Count;
					if(actionNumber>0){
						// Clears the deferred click fields so nothing left from an earlier button
						// fires at the end of this one.
						ResetParameter();
						bool containModel=false;
						if(actionNumber==1){//只有一个Action
							
						}else if(actionNumber==2){//2个Action
							// Only a two-action trigger is checked for a DE_ACTION_3D_MODEL
							// action. The result decides whether its parts are deferred.
							containModel=ReadIfTouchButtonEventContainModelAction(actions_node);
						}
						isAlreadySendMessage=false;
						foreach(XmlNode para_child_node in actions_node.ChildNodes){
							// Once a two-action button without a model has fired, its remaining
							// actions are skipped.
							if(!isAlreadySendMessage){
								XmlNode para_child_node_last=para_child_node.LastChild;//parameters节点
								string typeGUID=string.Empty;
								int actionButtonType=-1;
								float modelScale=1.0f;
								string isModelAnimationLoop="false";
								string modelAnimationName=string.Empty;
								string cameraBackgroundValue=string.Empty;
                                string showStyleValue = string.Empty;
								string captionValue=string.Empty;
                                string showStyle=string.Empty;
								// Reset for each action, then set again if the action has a
								// camera_background of "1".
								VideoPlaneControl.Instance.m_needCloseBg=false;
								// Each resource child sets actionButtonType and resourceURL, so
								// the last resource child in parameters decides the action's type.
								foreach(XmlNode children_node in para_child_node_last.ChildNodes){
                                    switch (children_node.Name)
                                    {
                                        case "video_id":
                                            // buttonType 5, chosen by the caller, turns video_id
                                            // into a 3D video. It enables the MoviePlayer on the
                                            // object named VideoTrackingPlane, and GameObject.Find
                                            // returns null when no such object exists.
                                            if (buttonType !=5)
                                            {
                                                actionButtonType = 0;
                                                resourceURL = children_node.InnerText;
                                            }else
                                            {
                                                actionButtonType=5;
                                                resourceURL=children_node.InnerText;    
                                                GameObject.Find("VideoTrackingPlane").transform.GetComponent<MoviePlayer>().enabled=true;
                                            }
                                            break;
                                        case "audio_id":
                                            actionButtonType=1;
                                            resourceURL=children_node.InnerText;
                                            break;
                                        case "model_id":
                                            // buttonType 6 separates a common Unity model from a
                                            // regular model. A regular model also reads the
                                            // colliders registered under the action's first-child
                                            // id.
                                            if (buttonType!=6){
                                                // Deal with  1model
                                                actionButtonType = 2;
                                                resourceURL = children_node.InnerText;
                                                XmlNode parameters_node_first = para_child_node.FirstChild;
                                                ReadModelColliderName(parameters_node_first.InnerText);
                                                GameInteraction.MsgIsNewCwScreenShotMode(false);
                                                GameInteraction.MsgSetHeadFooterVisibility(true);
                                            }else{
                                                //Deal Common Unity Model
                                                actionButtonType=6;
                                                resourceURL = children_node.InnerText;
                                                GameInteraction.MsgIsNewCwScreenShotMode(true);
                                                GameInteraction.MsgSetHeadFooterVisibility(false);
                                                
                                                Debug.Log("=课件模式=");
                                            }
                                        break;
                                        case "link":
                                            actionButtonType=3;
                                            resourceURL=children_node.InnerText;
                                            break;
                                        case "image_id":
                                            actionButtonType=4;
                                            resourceURL=children_node.InnerText;
                                            break;
                                        case "game_id"://game
                                            actionButtonType=7;
                                            resourceURL=children_node.InnerText;
                                            break;
                                        case "scale":
                                            // The scale value is taken from the first child of the
                                            // scale element and parsed as a float, so non-numeric
                                            // text throws.
                                            modelScale = float.Parse (children_node.FirstChild.InnerText);
                                            break;
                                        case "loop":
                                            isModelAnimationLoop = children_node.InnerText;
                                            break;
                                        case "animation":
                                            modelAnimationName = children_node.InnerText;
                                            break;
                                        case "camera_background":
                                            cameraBackgroundValue = children_node.InnerText;
                                            if (cameraBackgroundValue.Equals("1")) {
                                                VideoPlaneControl.Instance.m_needCloseBg=true;
                                            } else {
                                                VideoPlaneControl.Instance.m_needCloseBg=false;
                                            }
                                            break;
                                        case "exhibition_style":
                                            showStyleValue = children_node.InnerText;
                                            break;
                                        case "caption":
                                            captionValue = children_node.InnerText;
                                            break;
                                        case "linked_resources":
                                        // These values go straight to the game control. When an
                                        // action lacks one of them, the value from an earlier
                                        // action or button stays.
                                        GameGlobal.m_gamecontrol.linkModelID = children_node.InnerText;
                                            break;
                                    case "show_style":
                                        showStyle = children_node.InnerText;
                                        GameGlobal.m_gamecontrol.show_style = showStyle;
                                        break;
                                    case "ResStore_Type":
                                        GameGlobal.m_gamecontrol.ResStore_Type = children_node.InnerText;
                                        break;
                                    case "ResStore_Path":
                                        GameGlobal.m_gamecontrol.ResStore_Path = children_node.InnerText;
                                        break;
                                    }
								}
								// A link (type 3) keeps its raw text as the URL. The other types
								// look up the matching resource element.
								if(actionButtonType!=3){
									switch(actionButtonType) 
									{
									case 0:
										// Each video element's first child is matched against the
										// id and its last child becomes the path. With duplicate
										// ids the last match wins; with no match resourceURL stays
										// the id.
										XmlNodeList videoIdList=xmlDoc.GetElementsByTagName("video");
										foreach(XmlNode video_node in videoIdList){
											XmlNode video_node_first=video_node.FirstChild;
											if(video_node_first.InnerText.Equals(resourceURL)){
												XmlNode video_node_second=video_node.LastChild;
												resourceURL=video_node_second.InnerText;
											}
										}
										break;
									case 1:
										XmlNodeList audioIdList=xmlDoc.GetElementsByTagName("audio");
										foreach(XmlNode audio_node in audioIdList){
											XmlNode audio_node_first=audio_node.FirstChild;
											if(audio_node_first.InnerText.Equals(resourceURL)){
												XmlNode audio_node_second=audio_node.LastChild;
												resourceURL=audio_node_second.InnerText;
											}
										}
										break;
									case 2:
										XmlNodeList modelIdList=xmlDoc.GetElementsByTagName("model");
										foreach(XmlNode model_node in modelIdList){
											XmlNode model_node_first=model_node.FirstChild;
											if(model_node_first.InnerText.Equals(resourceURL)){
												XmlNode model_node_second=model_node.LastChild;
												resourceURL=model_node_second.InnerText;
											}
										}
										break;
									case 4:
										XmlNodeList imageIdList=xmlDoc.GetElementsByTagName("image");
										foreach(XmlNode image_node in imageIdList){
											XmlNode image_node_first=image_node.FirstChild;
											if(image_node_first.InnerText.Equals(resourceURL)){
												XmlNode image_node_second=image_node.LastChild;
												resourceURL=image_node_second.InnerText;
											}
										}
										break;
									case 5: //video3D
										XmlNodeList video3DIdList=xmlDoc.GetElementsByTagName("video");
										foreach(XmlNode video_node in video3DIdList){
											XmlNode video_node_first=video_node.FirstChild;
											if(video_node_first.InnerText.Equals(resourceURL)){
												XmlNode video_node_second=video_node.LastChild;
												resourceURL=video_node_second.InnerText;

											}
										}
										break;
                                    case 6: //Common Unity Model
     										Debug.Log("=common_model=");
                                            GameGlobal.isModelType=true;
                                            // The common_model entry whose id child matches gives
                                            // a path, and the text after the last '/' is dropped.
                                            // Example: "/cm/x/model.ab" becomes "/cm/x". A path
                                            // without '/' makes Substring throw.
                                            XmlNodeList common_modelIdList=xmlDoc.GetElementsByTagName("common_model");
                                            string serverPath = string.Empty;
                                                    foreach(XmlNode common_model_node in common_modelIdList){
                                                        var modelIdNode = common_model_node.SelectSingleNode("id");
                                                        if(modelIdNode.InnerText.Equals(resourceURL)){
															Debug.Log("===resourceURL==111="+resourceURL);
                                                            var modelPathNode = common_model_node.SelectSingleNode("path");
                                                            resourceURL = modelPathNode.InnerText;
															Debug.Log("===resourceURL==222="+resourceURL);
                                                            resourceURL = resourceURL.Substring(0,resourceURL.LastIndexOf('/'));
															Debug.Log("===resourceURL==333="+resourceURL);

                                                            // serverPath is built only when rs_name, file_id and
                                                            // version all exist and file_id and version are
                                                            // non-empty. It is then the common-path prefix +
                                                            // file_id + "/" + version.
                                                            if (common_model_node.SelectSingleNode("rs_name") != null
                                                                && common_model_node.SelectSingleNode("file_id") != null
                                                                && common_model_node.SelectSingleNode("version") != null)
                                                            {
                                                                var rs_name = common_model_node.SelectSingleNode("rs_name");
                                                                var file_id = common_model_node.SelectSingleNode("file_id");
                                                                var version = common_model_node.SelectSingleNode("version");
                                                                if (file_id.InnerText != null && file_id.InnerText != string.Empty
                                                                    &&
                                                                    version.InnerText != null && version.InnerText != string.Empty)
                                                                {
                                                                    serverPath = GameInteraction.MsgGetCommonPathPrefix()+file_id.InnerText + "/" + version.InnerText; 
                                                                    GameGlobal.commonPath = serverPath;
                                                                    Debug.Log("file_id&version 不为null");
                                                                }
                                                                Debug.Log("=========commonPath========="+serverPath);
                                                            }

                                                    }
                                                }
                                            // Default local path: appPath + defaultResourcePath +
                                            // bookGUID + the trimmed model folder. ResStore_Type
                                            // "2" switches to the resource-store root + "/" +
                                            // ResStore_Path + "_2". Example: root "/r" and path
                                            // "p" give "/r/p_2/".
                                            string allPath=GameGlobal.appPath+GameGlobal.defaultResourcePath+bookGUID+resourceURL+"/";
                                            string allPathWithoutSlash=GameGlobal.appPath+GameGlobal.defaultResourcePath+bookGUID+resourceURL;

                                            if (GameGlobal.m_gamecontrol.ResStore_Type.Equals("2")) {
                                                allPath = GameInteraction.MsgGetResStoreRootPath() + "/" + GameGlobal.m_gamecontrol.ResStore_Path + "_2/";
                                                allPathWithoutSlash = GameInteraction.MsgGetResStoreRootPath() + "/" + GameGlobal.m_gamecontrol.ResStore_Path + "_2";
                                            }

                                        Debug.Log("===allPath2==="+allPathWithoutSlash);

                                            GameGlobal.allPath=allPath;
                                            GameGlobal.isNormalModel=false;
                                            // A missing folder returns from ReadButtonURL
                                            // altogether. Later actions and the deferred model
                                            // click are then skipped too.
                                            if(!Directory.Exists(allPathWithoutSlash)){
                                                return;
                                            }
                                            GameGlobal.m_NewCourseWareControl.BookName= captionValue;
                                            // exhibition_style "0" selects NewFourDModel and "1"
                                            // selects NewFourDCourseWare. Any other value keeps
                                            // the previous course-ware mode.
                                            if(showStyleValue.Equals("0")){
											    GameGlobal.m_NewCourseWareControl.courseWareMode=NewCourseWareModes.NewFourDModel;
                                            }else if(showStyleValue.Equals("1")){
                                                GameGlobal.m_NewCourseWareControl.courseWareMode=NewCourseWareModes.NewFourDCourseWare;
                                            }
                                            GameGlobal.m_gamecontrol.SetIsShowModel=true;
                                            // Clears loaded models and the model button id, turns
                                            // the model animation display on, and then starts
                                            // loading the course-ware model with recognition
                                            // stopped.
                                            GameGlobal.m_mxrsdkfunction.DestroyLoadModelChilds();
                                            GameGlobal.m_gamecontrol.modelButtonId=string.Empty;
                        					Debug.Log("==modelButtonId=="+GameGlobal.m_gamecontrol.modelButtonId);
                                            GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);
                                            GameGlobal.m_baikebookcontrol.isShowModel= true;
                                            RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
											StartCoroutine(GameGlobal.m_NewCourseWareControl.LoadNewCourseWareModel(allPath,serverPath));
											Globals.TrackMgr.RunRecognition=false;
                                        break;

                                        case 7://game
											Debug.Log("===============Games===============");
                                            XmlNodeList GameIdList=xmlDoc.GetElementsByTagName("game");
                                            foreach(XmlNode Game_node in GameIdList){
                                            XmlNode Game_node_first=Game_node.FirstChild;
                                            if(Game_node_first.InnerText.Equals(resourceURL)){
                                                XmlNode Game_node_second=Game_node.LastChild;
                                                resourceURL=Game_node_second.InnerText;
                                                }
                                            }
                                            break;
									}
								}
									// Single-action dispatch. A common model (6) was already fully
									// handled inside the switch, so it is excluded here.
									if(actionNumber==1&&actionButtonType!=6){
										if(actionButtonType==2){//means model,get the model URL parameter
											Debug.Log("====Vxml===模型按钮=======");
											GameGlobal.isNormalModel=true;
											// The model path is book-relative ("b1" +
											// "/models/x"). The video path below is prefixed with
											// the books folder.
											string modelResourcePath=bookGUID+resourceURL;
											GameGlobal.m_gamecontrol.OnLineModelButtonClickEvent(buttonId,modelResourcePath,position,modelScale,
												isModelAnimationLoop,modelAnimationName);
										}else if(actionButtonType==5){
											// Unlike the book-relative model and game paths, the
											// 3D video path gets appPath and defaultResourcePath
											// in front.
											string videoResourcePath=GameGlobal.appPath+GameGlobal.defaultResourcePath+bookGUID+resourceURL;
											GameGlobal.m_gamecontrol.PlayVideo(videoResourcePath);
										}else if(actionButtonType==7){
                                            GameGlobal.isNormalModel=true;
                                            string gameResourcePath=bookGUID+resourceURL;
											Debug.Log("===GamePath==="+gameResourcePath);
                                            GameGlobal.m_gamecontrol.SetIsShowModel=true;
                                            GameGlobal.m_gamecontrol.LoadGame(gameResourcePath);
											Debug.Log("=MsgHideHeadViews=LoadGame=333=");
                                        }else{
											// The remaining types go to OnLineButtonClickEvent
											// with an empty URL argument and the caller's position
											// and isMoreButton.
											GameGlobal.m_gamecontrol.OnLineButtonClickEvent(actionButtonType,buttonId,string.Empty,position,isMoreButton);
										}
									}else if(actionNumber==2){
										// In a two-action button the model click is stored and
										// fired after the loop. The other action is stored only
										// when a model action is present; otherwise it fires now.
										if(actionButtonType==2){//means model,get the model URL parameter set value at next step
											string modelResourcePath=bookGUID+resourceURL;
											SetModelButtonClickParameter(buttonId,modelResourcePath,position,modelScale,
												isModelAnimationLoop,modelAnimationName);
										}else{
											if(containModel){//if 2 actions has one or more model animation action
												SetOtherButtonClickParameter(actionButtonType,buttonId,string.Empty,position,isMoreButton);
											}else{
												GameGlobal.m_gamecontrol.OnLineButtonClickEvent(actionButtonType,buttonId,string.Empty,position,isMoreButton);//onblinebuttonclick
												isAlreadySendMessage=true;
											}
										}
									}
							}
						}
						// Fires the deferred model click. OnLineModelButtonClickEventTemp checks
						// that a button id was stored.
						if(actionNumber==2){
							if(containModel){
								OnLineModelButtonClickEventTemp();
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Returns true if any action's action_type is exactly DE_ACTION_3D_MODEL.
	/// DE_ACTION_3D_COMMON_MODEL does not count.
	/// </summary>
	public bool ReadIfTouchButtonEventContainModelAction(XmlNode actions){
		bool result=false;
		foreach(XmlNode action in actions.ChildNodes){
			foreach(XmlNode para_child_node in action.ChildNodes){
				if(para_child_node.Name.Equals("action_type")){
					string actionType=para_child_node.InnerText;
					if(actionType.Equals("DE_ACTION_3D_MODEL")){
						result=true;
					}
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Stores a model click for OnLineModelButtonClickEventTemp.
	/// </summary>
	public void SetModelButtonClickParameter(string buttonId,string modelResourcePath,Vector3 position,float modelScale,string isModelAnimationLoop,string modelAnimationName){
		buttonIdTemp=buttonId;
		modelResourcePathTemp=modelResourcePath;
		modelButtonPositionTemp=position;
		modelScaleTemp=modelScale;
		isModelAnimationLoopTemp=isModelAnimationLoop;
		modelAnimationNameTemp=modelAnimationName;
	}
	/// <summary>
	/// Stores a non-model click for OnLineButtonClickEventTemp. The resourceURL argument here
	/// shadows the field of the same name.
	/// </summary>
	public void SetOtherButtonClickParameter(int buttonType,string buttonId,string resourceURL,Vector3 position,bool isMoreButton){
		buttonTypeTemp=buttonType;
		buttonIdTemp=buttonId;
		resourceURLTemp=resourceURL;
		otherButtonPositionTemp=position;
		isMoreButtonTemp=isMoreButton;
	}
	/// <summary>
	/// Fires only when buttonIdTemp is non-empty. ResetParameter clears it and either setter fills
	/// it.
	/// </summary>
	public void OnLineModelButtonClickEventTemp(){
		if(!buttonIdTemp.Equals(string.Empty)){
			GameGlobal.m_gamecontrol.OnLineModelButtonClickEvent(buttonIdTemp,modelResourcePathTemp,modelButtonPositionTemp,modelScaleTemp,
				isModelAnimationLoopTemp,modelAnimationNameTemp);
		}
	}
	/// <summary>
	/// Same guard as above. It fires the stored non-model click with an empty URL argument.
	/// </summary>
	public void OnLineButtonClickEventTemp(){
        if(!buttonIdTemp.Equals(string.Empty)){
            GameGlobal.m_gamecontrol.OnLineButtonClickEvent(buttonTypeTemp,buttonIdTemp,string.Empty,otherButtonPositionTemp,isMoreButtonTemp);
        }
	}
	/// <summary>
	/// modelScaleTemp, the animation loop/name fields and isMoreButtonTemp keep their values. The
	/// setters overwrite them when they are used.
	/// </summary>
	public void ResetParameter(){
		buttonTypeTemp = -1;
		buttonIdTemp = string.Empty;
		modelResourcePathTemp = string.Empty;
		resourceURLTemp=string.Empty;
		modelButtonPositionTemp=Vector3.zero;
		otherButtonPositionTemp=Vector3.zero;
		modelColliderNames=new string[]{};
	}
	/// <summary>
	/// Counts the action_id elements equal to the given id and sizes modelColliderNames to that
	/// count. It then stores each collider child found under those elements. Each matching element
	/// is expected to have at most one collider child: a second one would run past the array, and
	/// an element without one leaves a null slot.
	/// </summary>
	public void ReadModelColliderName(string touchButtonEventId){
		colliderId=touchButtonEventId;
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件
			XmlNodeList actionParameterGuidList=xmlDoc.GetElementsByTagName("action_id");
			int colliderParameterCount=0;
			foreach(XmlNode action_parameter_guid in actionParameterGuidList){
				if(action_parameter_guid.InnerText.Equals(touchButtonEventId)){
					colliderParameterCount++;
				}
			}
			modelColliderNames=new string[colliderParameterCount];
			int colliderParameterNumber=0;
			foreach(XmlNode action_parameter_guid in actionParameterGuidList){
				if(action_parameter_guid.InnerText.Equals(touchButtonEventId)){
					XmlNode parameter_node=action_parameter_guid.ParentNode;
					foreach(XmlNode child_node in parameter_node.ChildNodes){
						if(child_node.Name.Equals("collider")){
							modelColliderNames[colliderParameterNumber]=child_node.InnerText;
							colliderParameterNumber++;
						}
					}
				}
			}
			// The flag follows the count of matching action_id elements, not the number of
			// collider names actually found.
			if(colliderParameterCount>0){
				MXRSDKFunction.isModelContainCollider=true;
			}else{
				MXRSDKFunction.isModelContainCollider=false;
			}
		}
	}
	/// <summary>
	/// Each stored name equal to the touched object's name runs ReadModelColliderEvent, so a
	/// duplicated name runs it twice.
	/// </summary>
	public void TouchModelColliderEvent(string selectionName){
		if(modelColliderNames.Length>0){
			foreach(string modelColliderName in modelColliderNames){
				if(modelColliderName.Equals(selectionName)){
					ReadModelColliderEvent(modelColliderName);
				}
			}
		}
	}
	/// <summary>
	/// Finds every collider element with this name and walks its first trigger's actions. It
	/// classifies each action's resource and maps the id to a path. A model action plays the model
	/// animation; any other type reports the collider touch with colliderId. The event type is
	/// declared outside the action loop, so it carries over to an action without a resource child.
	/// </summary>
	public void ReadModelColliderEvent(string colliderName){
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件
			XmlNodeList modelColliderList=xmlDoc.GetElementsByTagName("collider");
			foreach(XmlNode collider_node in modelColliderList){
				if(collider_node.InnerText.Equals(colliderName)){
					XmlNode collider_node_parent=collider_node.ParentNode;
					XmlNode triggers_node=collider_node_parent.LastChild;
					XmlNode trigger_node=triggers_node.FirstChild;
					XmlNode actions_node=trigger_node.LastChild;

					int colliderEventType=-1;
					string colliderModelResourceURL=string.Empty;
					string colliderResourceURL=string.Empty;
					Vector3 position=Vector3.zero;
					float modelScale=1.0f;
					string isModelAnimationLoop="false";
					string modelAnimationName=string.Empty;
					foreach(XmlNode para_child_node in actions_node.ChildNodes){
						XmlNode para_child_node_last=para_child_node.LastChild;//parameters节点
						foreach(XmlNode children_node in para_child_node_last.ChildNodes){
							switch(children_node.Name){
							case "video_id":
								colliderEventType=0;
								colliderResourceURL=children_node.InnerText;
								break;
							case "audio_id":
								colliderEventType=1;
								colliderResourceURL=children_node.InnerText;
								break;
							case "model_id":
								colliderEventType=2;
								colliderResourceURL=children_node.InnerText;
								break;
							case "link":
								colliderEventType=3;
								colliderResourceURL=children_node.InnerText;
								break;
							case "image_id":
								colliderEventType=4;
								colliderResourceURL=children_node.InnerText;
								break;
							case "scale":
								modelScale=float.Parse(children_node.FirstChild.InnerText);
								break;
							case "loop":
								isModelAnimationLoop=children_node.InnerText;
								break;
							case "animation":
								modelAnimationName=children_node.InnerText;
								break;
							default:
								break;
							}
						}
						if(colliderEventType!=3){
							switch(colliderEventType) 
							{
							case 0:
								XmlNodeList videoIdList=xmlDoc.GetElementsByTagName("video");
								foreach(XmlNode video_node in videoIdList){
									XmlNode video_node_first=video_node.FirstChild;
									if(video_node_first.InnerText.Equals(colliderResourceURL)){
										XmlNode video_node_second=video_node.LastChild;
										colliderResourceURL=video_node_second.InnerText;
									}
								}
								break;
							case 1:
								XmlNodeList audioIdList=xmlDoc.GetElementsByTagName("audio");
								foreach(XmlNode audio_node in audioIdList){
									XmlNode audio_node_first=audio_node.FirstChild;
									if(audio_node_first.InnerText.Equals(colliderResourceURL)){
										XmlNode audio_node_second=audio_node.LastChild;
										colliderResourceURL=audio_node_second.InnerText;
									}
								}
								break;
							case 2:
								XmlNodeList modelIdList=xmlDoc.GetElementsByTagName("model");
								foreach(XmlNode model_node in modelIdList){
									XmlNode model_node_first=model_node.FirstChild;
									if(model_node_first.InnerText.Equals(colliderResourceURL)){
										XmlNode model_node_second=model_node.LastChild;
										colliderResourceURL=model_node_second.InnerText;
									}
								}
								break;
							case 4:
								XmlNodeList imageIdList=xmlDoc.GetElementsByTagName("image");
								foreach(XmlNode image_node in imageIdList){
									XmlNode image_node_first=image_node.FirstChild;
									if(image_node_first.InnerText.Equals(colliderResourceURL)){
										XmlNode image_node_second=image_node.LastChild;
										colliderResourceURL=image_node_second.InnerText;
									}
								}
								break;
							default:
								break;
							}
						}
						if(colliderEventType==2){
							GameGlobal.m_mxrsdkfunction.TouchToPlayModelAnimation(isModelAnimationLoop,modelAnimationName);
						}else{
							GameGlobal.m_gamecontrol.ModelColliderTouchEvent(colliderId,colliderName);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Returns the first model path that contains the marker name or "others", or an empty string.
	/// Example: for marker "m3", "/models/m3/a" matches unless an earlier path already matched. It
	/// also sets the camera-background flag and read percent from the marker's button action.
	/// </summary>
	public string ReadDrawBookModelPathTempFromXML(string markerIdName){
		string drawBookModelPathTemp=string.Empty;
		string actionId=string.Empty;
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件

			XmlNodeList modelPathList=xmlDoc.GetElementsByTagName("model");
			foreach(XmlNode model_node in modelPathList){
				XmlNode model_node_last=model_node.LastChild;
				if(model_node_last.Name.Equals("path")){
					if(model_node_last.InnerText.Contains(markerIdName)||model_node_last.InnerText.Contains("others")){
                        drawBookModelPathTemp=model_node_last.InnerText;
                        break;
					}
				}
			}

			XmlNodeList actionTypeList=xmlDoc.GetElementsByTagName("action_type");
			foreach(XmlNode action_type in actionTypeList){
				if(action_type.InnerText=="DE_ACTION_3D_BUTTON"){
					XmlNode parameters_parent=action_type.ParentNode;
					XmlNode parameters=parameters_parent.LastChild;//“parameters”节点
					XmlNode marker_id=parameters.LastChild;
					if(marker_id.InnerText.Equals(markerIdName)){
						actionId=parameters_parent.FirstChild.InnerText;
						XmlNodeList actionIdList=xmlDoc.GetElementsByTagName("action_id");
						foreach(XmlNode action_id_node in actionIdList){
							if(action_id_node.InnerText.Equals(actionId)){
								XmlNode parameters_node_parent=action_id_node.ParentNode;
								XmlNode triggers_node=parameters_node_parent.LastChild;
								XmlNode trigger_node=triggers_node.FirstChild;
								XmlNode actions_node=trigger_node.LastChild;
                                XmlNode action_node=actions_node.FirstChild;
                                XmlNode parameters_node=action_node.FirstChild;
                                // camera_background is read from the action's last child, its
                                // parameters element. A missing node means the background stays
                                // on.
                                XmlNode background = action_node.LastChild.SelectSingleNode("camera_background");
                                if (null != background && background.InnerText.Equals("1")) {
                                    VideoPlaneControl.Instance.m_needCloseBg=true;
                                } else {
                                    VideoPlaneControl.Instance.m_needCloseBg=false;
                                }
                                GameInteraction.MsgChangeReadPercent(parameters_node.InnerText);
							}
						}
					}
				}
			}
		}
		return drawBookModelPathTemp;
	}
	/// <summary>
	/// Looks at DE_ACTION_3D_MODEL actions whose parameters carry this marker_id directly, not at
	/// buttons. It copies ResStore_Type, ResStore_Path and the background flag, then returns the
	/// path of the model whose id matches model_id. The last matching model wins; no match returns
	/// an empty string.
	/// </summary>
	public string ReadU3dModelPathFromXML(string markerIdName){
		string u3dModelPath=string.Empty;
		if(File.Exists(filePath)){
			XmlDocument xmlDoc = new XmlDocument(); //XmlDocument实例化
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(filePath);  //加载XML文件
			XmlNodeList action_typeList=xmlDoc.GetElementsByTagName("action_type");
			foreach(XmlNode action_type in action_typeList){
				if(action_type.InnerText.Equals("DE_ACTION_3D_MODEL")){//3D模型
					XmlNode parameters_parent=action_type.ParentNode;
					XmlNode parameters=parameters_parent.SelectSingleNode("parameters");
                    XmlNode marker_id = parameters.SelectSingleNode("marker_id");
					if(marker_id.InnerText.Equals(markerIdName)){
						XmlNode parameters_model_id=parameters.SelectSingleNode("model_id");
						XmlNodeList modelIdList=xmlDoc.GetElementsByTagName("model");
						//read camera background
                        XmlNode background = parameters.SelectSingleNode("camera_background");
                        XmlNode ResStore_Type=parameters.SelectSingleNode("ResStore_Type");
                        XmlNode ResStore_Path=parameters.SelectSingleNode("ResStore_Path");
                        if (null != ResStore_Type) {
                            GameGlobal.m_gamecontrol.ResStore_Type = ResStore_Type.InnerText;
                        }
                        if (null != ResStore_Path) {
                            GameGlobal.m_gamecontrol.ResStore_Path = ResStore_Path.InnerText;
                        }
                        if (null!=background && background.InnerText.Equals("1")) {
                            VideoPlaneControl.Instance.m_needCloseBg=true;
						}else{
                            VideoPlaneControl.Instance.m_needCloseBg=false;
						}

						foreach(XmlNode model_node in modelIdList){
							XmlNode model_node_first=model_node.SelectSingleNode("id");
							if(model_node_first.InnerText.Equals(parameters_model_id.InnerText)){
								XmlNode model_node_second=model_node.SelectSingleNode("path");
								u3dModelPath=model_node_second.InnerText;
							}
						}
					}
				}
			}
		}
		return u3dModelPath;
	}
	#endregion
    /// <summary>
    /// Numeric marker value at a sorted index. It throws if the index is past the arrays.
    /// </summary>
    public int GetMarkerNameValue(int markerIndex){
		return markerIdValues[markerIndex];
	}
	/// <summary>
	/// Marker id name at a sorted index, looked up in markerHash.
	/// </summary>
	public string GetMarkerIdName(int markerIndex){
		return markerHash[markerIdValues[markerIndex]].ToString();
	}
    /// <summary>
    /// Builds the touch-model list once. It takes the current book name, overwrites filePath and
    /// bookName, and loads or reuses the cached document. Each DE_EVENT_TOUCH_MODEL event needs
    /// action_id and collider children, and a video_id under its first action's parameters, or a
    /// null reference is thrown.
    /// </summary>
    public void ReadModeo()
    {
        if(null == _ModeoList)
        {   
            bookName = GameInteraction.MsgGetCurrentBookName();
            filePath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/others/config.xml";
            if (File.Exists(filePath))
            {
                if (xmlDocModeo == null)
                {
                    xmlDocModeo = new XmlDocument();
                    xmlDocModeo.XmlResolver = null;
                    xmlDocModeo.Load(filePath);
                    xmlDocModeoPath = filePath;
                }
                else if (!xmlDocModeoPath.Equals(filePath))
                {
                    xmlDocModeo = new XmlDocument();
                    xmlDocModeo.XmlResolver = null;
                    xmlDocModeo.Load(filePath);
                    xmlDocModeoPath = filePath;
                }

                _ModeoList = new List<Modeo>();
                XmlNodeList eventTypeList = xmlDocModeo.GetElementsByTagName("event_type");
                foreach (XmlNode event_type in eventTypeList)
                {
                    if (event_type.InnerText == "DE_EVENT_TOUCH_MODEL")
                    {
                        Modeo modeo = new Modeo();
                        XmlNode parameters_node_parent = event_type.ParentNode;
                        XmlNode parameters_node_action_id = parameters_node_parent.SelectSingleNode("action_id");
                        modeo.model_id = parameters_node_action_id.InnerText;
                        XmlNode parameters_node_collider = parameters_node_parent.SelectSingleNode("collider");
                        modeo.coliderName = parameters_node_collider.InnerText;
                        XmlNode triggers_node = parameters_node_parent.LastChild;
                        XmlNode trigger_node = triggers_node.FirstChild;
                        XmlNode actions_node = trigger_node.LastChild;
                        XmlNode action_node = actions_node.FirstChild;
                        XmlNode parameters_node_action_type = action_node.SelectSingleNode("action_type");
                        modeo.action_type = parameters_node_action_type.InnerText;
                        XmlNode parameters_node_parameters = action_node.SelectSingleNode("parameters");
                        XmlNode parameters_node_video_id = parameters_node_parameters.SelectSingleNode("video_id");
                        // Converts the video id into an absolute path now, so NewTouchEvent can
                        // play it directly.
                        modeo.video_id = getAbsluteVideoPath(parameters_node_video_id.InnerText);
                        _ModeoList.Add(modeo);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Needs xmlDocModeo, which ReadModeo loads. Maps a video id to appPath + defaultResourcePath +
    /// bookName + the video's last-child path. Example: id "v1" with path "/v/a.mp4" in book "b1"
    /// gives that prefix + "b1/v/a.mp4". With duplicate ids the last match wins; no match returns
    /// an empty string.
    /// </summary>
    public string getAbsluteVideoPath(string path)
    {
        if(null == videos)
        {
            videos = xmlDocModeo.GetElementsByTagName("video");
        }

        string result = string.Empty;
        foreach (XmlNode video_node in videos)
        {
            XmlNode video_node_first = video_node.FirstChild;
            XmlNode video_node_second = video_node.LastChild;
            if (video_node_first.InnerText.Equals(path))
            {
                result = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + video_node_second.InnerText;
            }
        }
        return result;
    }
    /// <summary>
    /// 识别图片上每个碰撞器碰到了会走这个方法
    /// </summary>
    /// <param name="coliderName">碰撞器的名字id object.name</param>
    public void NewTouchEvent(string coliderName)
    {
        // Fires for each entry matching both currentModelID and the collider. Only
        // DE_ACTION_2D_VIDEO entries do anything, by showing the stored absolute video path.
        if (null != _ModeoList && _ModeoList.Count != 0)
        {
            foreach (Modeo modeo in _ModeoList)
            {
                if(modeo.model_id.Equals(currentModelID) &&  modeo.coliderName.Equals(coliderName))
                {
                    switch (modeo.action_type)
                    {
                        case "DE_ACTION_2D_VIDEO":
                            GameInteraction.MsgShowVideo(modeo.video_id);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }

}
