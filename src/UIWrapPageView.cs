/*
 * Pages a horizontal UIScrollView by recycling three page roots under its panel. When the clip
 * offset moves, the current page is recomputed, and roots more than one page away jump by
 * multiples of three pages so they surround it. Each moved root is reported through OnPageRefresh
 * with its new page, and OnPageChange fires when the current page changes. With centerAtPage set,
 * a finished drag snaps to a page predicted from momentum. Awake builds the roots, Start
 * subscribes and lays them out, and started stops OnEnable from subscribing before Start.
 */
using UnityEngine;
using System;

public class UIWrapPageView : MonoBehaviour {

	[SerializeField]
	UIScrollView scrollView;

    [SerializeField]
	GameObject pageTemplate;

	[SerializeField]
    int maxPage;

	int minPage = 0;

    Transform panelTrans;

    UIPanel panel;

	[SerializeField]
	bool centerAtPage = true;

	[SerializeField]
	bool hideExceeded = true;

	// if spring back end distance > this value, the result of spring back end ratio * momentumFactor larger than displacement
	[SerializeField]
	float momentumFactor = 2;

	/// <summary>
	/// A fixed pool of three; the wrapping arithmetic in WrapPages assumes exactly three roots.
	/// </summary>
	Transform[] pageRoots = new Transform[3];

	int currentPage = 0;

	bool started = false;

	public Action<GameObject ,int> OnPageRefresh;
	public Action<int> OnPageChange;

	public UIPanel Panel {
		get {
			return this.panel;
		}
	}

	public bool CenterAtPage {
		get {
			return centerAtPage;
		}
		set {
			if (centerAtPage != value) {
				centerAtPage = value;
				// Before Start, or while disabled, Start and OnEnable subscribe according to the
				// flag, so changing the subscription here would double it or leave a stale
				// handler.
				if (started && this.enabled) {
					if(value) {
						scrollView.onDragFinished += OnDragFinished;
					} else {
						scrollView.onDragFinished -= OnDragFinished;
					}
				}
			}
		}
	}

	public float PageWidth {
		get {
			return panel.width;
		}
	}

	public float PageHeight {
		get {
			return panel.height;
		}
	}

	public int MinPage {
		get {
			return minPage;
		}
	}

	public int MaxPage {
		get {
			return this.maxPage;
		}

		set {
			if (maxPage != value) {
				// Values below minPage are ignored.
				if (value < minPage) {
					return;
				}
				maxPage = value;
				// If the current page falls past the new maximum, the panel jumps to minPage
				// without animation.
				if(started && currentPage > maxPage) {
					Recenter (this.minPage,false);
				}
				if (started) {
					// Forced so every root is re-shown, hidden or refreshed for the new range.
					WrapPages (true);
				}
			}
		}
	}

	public int CurrentPage {
		get {
			return currentPage;
		}
	}

	void Awake()
	{
		if(scrollView == null) {
			scrollView = GetComponent<UIScrollView> ();

		}

        this.panel = scrollView.GetComponent<UIPanel>();

        this.panelTrans = panel.transform;

        for (int i = 0; i < 3; i++) 
		{
            // 如果有pageTemplate则使用它，否则生成一个空的节点。同时根据这些节点的顺序排列单元格。
            if (pageTemplate != null)
            {
                this.pageRoots[i] = GameObject.Instantiate<GameObject>(this.pageTemplate, this.panelTrans).transform;

                this.pageRoots[i].gameObject.SetActive(true);
                this.pageRoots[i].gameObject.name = "page" + i;
            }
            else
            {
                GameObject pageRoot = new GameObject("page" + i);

                pageRoot.transform.SetParent(panelTrans, false);

                this.pageRoots[i] = pageRoot.transform;
            }
            this.pageRoots[i].localPosition = new Vector3((i * this.PageWidth - 1.0f), 0, 0);
        }
	}
    
	// Use this for initialization
	void Start () 
	{
        this.panel.onClipMove += OnPanelMove;

        if (centerAtPage) 
		{
			scrollView.onDragFinished += OnDragFinished;
		}
        currentPage = GetPage(this.panel.clipOffset,true); // (page 0 is scrollview's center offset)

		WrapPages (true);

		started = true;
	}

	void OnEnable()
	{
        // An empty page range disables the view.
        if(minPage > maxPage)
        {
            this.enabled = false;
            return;
        }

        if (started) 
		{
			this.panel.onClipMove += OnPanelMove;

            if(centerAtPage) 
			{
				scrollView.onDragFinished += OnDragFinished;
			}

			WrapPages (true);
        }
    }

	void OnDisable()
	{
		this.panel.onClipMove -= OnPanelMove;
		if (centerAtPage) {
			scrollView.onDragFinished -= OnDragFinished;
		}
	}

	void OnPanelMove(UIPanel p)
	{
        var currentPageTmp = currentPage;

		// If the clipoffset is Close to the Page Center don't Calculate.
		var dragOffset = this.panel.clipOffset;
        // Hysteresis: the page is recomputed only once the offset is more than 0.8 of a page from
        // the current centre. With a width of 100 on page 2, offsets from 120 to 280 keep page 2;
        // at 290 the page rounds to 3.
        float currentCenter = currentPage * PageWidth;
        float currentLeft = currentCenter - 0.8f * PageWidth;
        float currentRight = currentCenter + 0.8f * PageWidth;

		if (dragOffset.x < currentLeft || dragOffset.x > currentRight)
		{
            currentPageTmp = GetPage(this.panel.clipOffset, true);
        }

        if (currentPage != currentPageTmp) 
		{
			currentPage = currentPageTmp;
			WrapPages (false);

			if (OnPageChange != null) {
				OnPageChange (currentPage);
			}
		}
	}

    void OnDragFinished()
	{
		Vector2 currentOffset = this.panel.clipOffset;

		// calculate end dragging destination
		Vector3 momentum = scrollView.currentMomentum;
		// Momentum moves to local space, and SpringDampen predicts the remaining travel, which is
		// scaled by momentumFactor.
		momentum = transform.InverseTransformVector (momentum);
		Vector3 offset = NGUIMath.SpringDampen(ref momentum, 9f, 2f)*momentumFactor;

		// Travel is capped at half a page either way before rounding to the nearest page.
		currentOffset.x -= Mathf.Clamp ( offset.x, -0.5f*PageWidth, 0.5f*PageWidth);
		currentOffset.y -= Mathf.Clamp ( offset.y, -0.5f*PageHeight, 0.5f*PageHeight);

		// The travel is subtracted because panel movement and clip offset run in opposite
		// directions, as Recenter's −page × PageWidth shows. The predicted offset is then rounded
		// to the nearest page in range.
		int nextPage = GetPage (currentOffset, true);
		
		Recenter (nextPage, true);
	}
	
    void Recenter(int page, bool smooth = true)
	{         
        Vector3 panelLocalPos = panelTrans.localPosition;
        // A panel x of −page × PageWidth puts the clip offset at page × PageWidth, the centre of
        // that page.
        panelLocalPos.x = -page * PageWidth;

        if (smooth)
        {
            // Animated by SpringPanel; the instant path stops any running spring before moving.
            SpringPanel.Begin(scrollView.gameObject, panelLocalPos, 18);
        }
        else
        {
            scrollView.DisableSpring();
            scrollView.MoveRelative(panelLocalPos - panelTrans.localPosition);
        }
    }

	public void WrapPages(bool forceRefresh)
	{
		for (int i = 0; i < 3; i++) 
		{
			Transform trans = this.pageRoots [i];
			Vector3 localPos = trans.localPosition;
			// Unclamped, so roots outside the page range keep their true page.
			int page = GetPage (localPos);
			int newPageIndex = page;

			// 对于单页切换，将中心页置于中间，其余两侧。
			if (page - currentPage > 1) 
			{
				// Example: on page 3 with roots at 0, 1 and 2, root 0 moves to 0 + 3 × ((3 − 0 +
				// 1) / 3) = 3 and root 1 to 4, while root 2 stays, leaving 2, 3 and 4. Integer
				// division picks the multiple of three.
				newPageIndex = page - 3 * ((page - currentPage + 1) / 3);
			} else if(page - currentPage < -1) 
			{
				newPageIndex = page + 3 * ((currentPage - page + 1) / 3);
			}

			if (forceRefresh || page != newPageIndex) 
			{
				// Shifts the root by whole pages to its new page index.
				localPos.x = localPos.x + (newPageIndex - page) * PageWidth;
                trans.localPosition = localPos;

                // With hideExceeded, roots outside minPage..maxPage are hidden and not refreshed;
                // otherwise every moved root is refreshed.
                if (hideExceeded) 
				{
					if (newPageIndex >= minPage && newPageIndex <= maxPage) {
						trans.gameObject.SetActive (true);

						Refresh (i,newPageIndex);
					} else {
						trans.gameObject.SetActive (false);
					}

				} else {
					Refresh (i,newPageIndex);
				}
			}
		}
	}

    public void SetPage(int page, bool smooth)
    {
        page = Mathf.Clamp(page, minPage, maxPage);
        Recenter(page, smooth);
    }
	
    int GetPage(Vector4 co, bool clamp = false)
    {
        // Rounds to the nearest page; clamping limits the result to minPage..maxPage.
        int page = Mathf.RoundToInt(co.x / PageWidth);
		if (clamp) 
		{
            page = Mathf.Clamp(page, minPage, maxPage);
		}
		return page;
	}

    void Refresh(int index, int page) 
	{
		if(OnPageRefresh != null)
		{
            OnPageRefresh(this.pageRoots [index].gameObject, page);
		}
	}
}
