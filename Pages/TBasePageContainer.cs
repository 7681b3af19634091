/*
 * Hosts pages as child controls, showing one at a time and tracking an optional modal page.
 * Navigate parents the page hidden through Add, hides the page found by GetActivePage after it
 * saves its active control, then shows the new page and brings it to front. GetActivePage depends
 * on that order, because BringToFront puts the control at index zero of Controls. Removing a page
 * clears the modal page if it was that page, and can show another page in its place. OnPageAdded,
 * OnPageRemoved and OnModalChanged report these changes.
 */
namespace fentaNix.Pages
{
  #region USINGS
  using fentaNix;
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  #endregion USINGS

  public class TBasePageContainer : System.Windows.Forms.ScrollableControl
  {
    #region DECLARATIONS

    /// <summary>
    /// Set by the first modal Navigate while no page is modal, and cleared only when that page is
    /// removed from Controls.
    /// </summary>
    private TBasePage Modal;

    #endregion DECLARATIONS

    #region CONSTRUCTOR

    public TBasePageContainer() : base()
    {
      // Custom double-buffered painting, with the container kept out of focus and tab order.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.SetStyle(ControlStyles.Selectable, false);
      this.TabStop = false;
    }

    #endregion CONSTRUCTOR

    #region DESTRUCTOR

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
      if (!IsDisposed)
      {
        // Must be null only here!
        OnPageAdded = null;
        OnPageRemoved = null;
        OnModalChanged = null;
      }
    }

    #endregion DESTRUCTOR

    #region EVENTS

    public event Action OnPageAdded;
    public event Action OnPageRemoved;
    public event Action OnModalChanged;

    #endregion EVENTS

    #region PUBLIC METHODS

    public TBasePageList GetPages()
    {
      TBasePageList r = new TBasePageList();
      foreach (Control c in Controls)
        if (c is TBasePage)
          r.Add(c as TBasePage);
      return r;
    }

    public int CountPages()
    {
      int r = 0;
      foreach (Control c in Controls)
        if (c is TBasePage)
          r++;
      return r;
    }

    /// <summary>
    /// Raises OnModalChanged only on a real change, so setting the same page or null twice raises
    /// it once.
    /// </summary>
    private void SetModal(TBasePage value)
    {
      if (value != Modal)
      {
        Modal = value;
        OnModalChanged?.Invoke();
      }
    }

    public void Navigate(TBasePage page, bool modal = false)
    {
      // Add runs first, so a new page is already a hidden child before the active page is looked
      // up.
      Add(page);
      TBasePage ActivePage = GetActivePage();
      if (ActivePage != page)
      {
        // Hide
        if (ActivePage != null)
        {
          ActivePage.RememberActiveControl();
          ActivePage.Visible = false;
        }
        // Show
        page.Visible = true;
        page.BringToFront();
        if (page.AutoSelect)
          page.SetFocus();
      }
      // Later modal requests are ignored until the current modal page is removed.
      if (modal && (Modal == null))
        SetModal(page);
    }

    public TBasePage GetActivePage()
    {
      TBasePage r = null;
      TBasePageList l = GetPages();
      // BringToFront moves a control to index zero, so the first page is the one last navigated
      // to, and it counts as active only while visible.
      if ((l.Count > 0) && l[0].Visible)
        r = l[0];
      return r;
    }

    public T GetPage<T>() where T : TBasePage
    {
      T r = default(T);
      foreach (TBasePage p in GetPages())
        if (p is T)
        {
          r = p as T;
          break;
        }
      return r;
    }

    public List<T> GetPages<T>() where T : TBasePage
    {
      List<T> r = new List<T>();
      foreach (TBasePage p in GetPages())
        if (p is T)
          r.Add(p as T);
      return r;
    }

    public TBasePage GetPageAtIndex(int index)
    {
      TBasePage result = null;
      int n = CountPages();
      if ((index >= 0) && (index < n))
        result = Controls[index] as TBasePage;
      return result;
    }

    public void Add(TBasePage page)
    {
      if (page.Parent != this)
      {
        // Hidden before parenting, so the page appears only when Navigate chooses to show it.
        page.Visible = false;
        page.Parent = this;
      }
    }

    public void ShowHide()
    {
      // Shows the first hidden page in Controls order, and does nothing when no page is hidden.
      foreach (TBasePage page in GetPages())
        if (!page.Visible)
        {
          Navigate(page);
          break;
        }
    }

    #endregion PUBLIC METHODS

    #region EVENTS

    protected override void OnControlAdded(ControlEventArgs e)
    {
      base.OnControlAdded(e);
      if (e.Control is TBasePage)
        OnPageAdded?.Invoke();
    }

    protected override void OnControlRemoved(ControlEventArgs e)
    {
      base.OnControlRemoved(e);
      TBasePage p = e.Control as TBasePage;
      if (p is TBasePage)
      {
        if ((Modal != null) && (Modal == p))
          SetModal(null);
        OnPageRemoved?.Invoke();
        // Lets a removed page ask for a hidden page to be shown in its place.
        if (p.ShowHidePageWhenDispose)
          ShowHide();
      }
    }

    #endregion EVENTS

    #region FUNCTIONS
    public bool IsModal()
    {
      return Modal != null;
    }
    #endregion FUNCTIONS
  }
}
