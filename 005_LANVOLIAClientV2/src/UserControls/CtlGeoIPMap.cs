/*
 * Shows an interactive map inside a WebBrowser and passes calls and data between .NET and the
 * page's scripts. When the control is created, it writes an embedded script and a generated HTML
 * page to temporary files and navigates to the page. On DocumentCompleted it deletes those files
 * and starts a timer. The timer polls the page's IsLoaded function until it returns true, then
 * sets loadingCompleted and raises LoadingCompleted. After that, the public methods call page
 * functions to manage markers. The page reports a selected point by navigating to a URL containing
 * "mdmlatnlng"; the control cancels that navigation, looks up the matching records in DataModule
 * and reports them through its events.
 */
namespace LANVOLIA.Client.V2.UserControls
{
  #region Using Directives

  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Text;
  using System.Windows.Forms;

  using MILATIA;
  using LANVOLIA.Client.V2.MyControls;
  using LANVOLIA.KndVerw.V3.Datatypes;
  using LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic;
  using LANVOLIA.V2.Datatypes.Enums;

  #endregion

  public class CtlGeoIPMap : MyUserControl
  {
    #region Fields

    private string filenameHtml;
    private string filenameJS;
    /// <summary>
    /// Set only by Tim_Loading_Tick, once the page's IsLoaded returns true. AddMarker,
    /// RemoveAllMarker, OnResize and the mouse-wheel handler do nothing until it is set.
    /// </summary>
    private bool loadingCompleted;
    private IContainer components;
    private WebBrowser WB_Main;
    private Timer Tim_Loading;

    #endregion

    #region Constructors

    public CtlGeoIPMap()
    {
      this.InitializeComponent();

      // InitializeComponent sets AllowNavigation to false, so it is turned back on here. Without
      // that, the page could not navigate to the marker URLs that WB_Main_Navigating intercepts.
      this.WB_Main.Navigating += new WebBrowserNavigatingEventHandler(this.WB_Main_Navigating);
      this.WB_Main.AllowNavigation = true;
    }

    #endregion

    #region Properties

    /// <summary>
    /// CustomerNumber, DateFrom, DateTo and FunctionID are passed unchanged as filters to
    /// GetFunctionCallLocationCustomerUsers each time a point's details are loaded.
    /// </summary>
    public string CustomerNumber
    {
      get;
      set;
    }

    public DateTime DateFrom
    {
      get;
      set;
    }

    public DateTime DateTo
    {
      get;
      set;
    }

    public int FunctionID
    {
      get;
      set;
    }

    #endregion

    #region Events

    /// <summary>
    /// Called when all details for an Lat, Lng point was loaded
    /// </summary>
    public event NormGenericDelegate<List<CustomerUserLocationEntry>> DetailsLoadedEvent;

    /// <summary>
    /// Called when progress bar should be updated.
    /// Will be called with "0" when details are loaded.
    /// </summary>
    public event NormGenericDelegate<int?> UpdateProgressBarEvent;

    /// <summary>
    /// Called when loading of this control is complete.
    /// </summary>
    public event NormDelegate LoadingCompleted;

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns whatever the page's AddMarker returns, which can later be passed to
    /// SetMarkerInfoText. It returns null if the page is not loaded yet or if icon is not a MapIcon
    /// made by CreateIcon.
    /// </summary>
    public object AddMarker(float latitude, float longitude, object icon)
    {
      if (!this.loadingCompleted)
      {
        return null;
      }

      if (icon is MapIcon)
      {
        return this.WB_Main.Document.InvokeScript("AddMarker", new object[] { null, latitude, longitude, ((MapIcon)icon).Icon, ((MapIcon)icon).Shadow });
      }

      return null;
    }
    
    /// <summary>
    /// Writes the pin and shadow images to new temporary files and asks the page for marker image
    /// objects built from their file URLs. Because GetMarkerImage uses the document, the page must
    /// already be loaded. The caller owns the files and removes them with MapIcon.Delete. Enum
    /// values other than eGreen and eBlue return null.
    /// </summary>
    public MapIcon CreateIcon(EIcons icon, Color color)
    {
      MapIcon newIcon = null;

      switch (icon)
      {
        case EIcons.eGreen:
          // Create and save colored image
          Bitmap sourceImg = (Bitmap)Properties.Resources.NormalPin.Clone();
          Bitmap iconImg = new Bitmap(sourceImg.Width, sourceImg.Height);
          Color backgroundColor = Color.Red;
          newIcon = new MapIcon { FileName = Path.GetTempFileName(), FileNameShadow = Path.GetTempFileName() };
          
          // Create color image
          for (int w = 0; w < iconImg.Width; w++)
          {
            for (int h = 0; h < iconImg.Height; h++)
            {
              Color sourceColor = sourceImg.GetPixel(w, h);

              // Only pixels that exactly match opaque red (A 255, R 255, G 0, B 0) are replaced
              // with the requested color. For example, a pixel (255,255,0,0) becomes the new
              // color, while (255,254,0,0) is copied unchanged.
              if ((sourceColor.A == backgroundColor.A) && (sourceColor.R == backgroundColor.R) && (sourceColor.G == backgroundColor.G) && (sourceColor.B == backgroundColor.B))
              {
                iconImg.SetPixel(w, h, color);
              }
              else
              {
                iconImg.SetPixel(w, h, sourceColor);
              }
            }
          }

          // Save images
          iconImg.Save(newIcon.FileName);

          iconImg.Dispose();
          sourceImg.Dispose();          

          // Save shadow image
          Properties.Resources.ShadowPin.Save(newIcon.FileNameShadow);

          // Set properties
          newIcon.Color = color;
          newIcon.Icon = this.GetMarkerImage(string.Format("file://{0}", newIcon.FileName));
          newIcon.Shadow = this.GetMarkerImage(string.Format("file://{0}", newIcon.FileNameShadow));

          return newIcon;

        // This pin is saved unchanged and Color is not set, so it keeps its default value.
        case EIcons.eBlue:
          // Set properties
          newIcon = new MapIcon {FileName = Path.GetTempFileName(), FileNameShadow = Path.GetTempFileName()};
          
          // Save images
          Properties.Resources.MultiPin.Save(newIcon.FileName);
          Properties.Resources.ShadowPin.Save(newIcon.FileNameShadow);

          // Set properties
          newIcon.Icon = this.GetMarkerImage(string.Format("file://{0}", newIcon.FileName));
          newIcon.Shadow = this.GetMarkerImage(string.Format("file://{0}", newIcon.FileNameShadow));
          
          return newIcon;

        default:
          return null;
      }       
    }

    /// <summary>
    /// Unlike AddMarker, this has no loadingCompleted check. It is meant to be called only after
    /// LoadingCompleted has fired, like SetMarkerInfoText.
    /// </summary>
    public object GetMarkerImage(string imageUrl)
    {
      return this.WB_Main.Document.InvokeScript("GetMarkerImage", new object[] { imageUrl });
    }

    public void RemoveAllMarker()
    {
      if (!this.loadingCompleted)
      {
        return;
      }

      this.WB_Main.Document.InvokeScript("RemoveAllMarker");
    }

    public void SetMarkerInfoText(object marker, string infoText)
    {
      this.WB_Main.Document.InvokeScript("SetMarkerInfoText", new object[] { marker, infoText });
    }

    #endregion

    #region Methods

    /// <summary>
    /// Setup is skipped in design mode or when no DataModule is set. In that case no page is
    /// loaded, loadingCompleted stays false, and every guarded method does nothing.
    /// </summary>
    protected override void OnCreateControl()
    {
        // This region of code will execute when the Control is created

        // Call the OnCreateControl method defined in the base class
        base.OnCreateControl();

      // If control is currently in design mode, do nothing
      if ((this.DesignMode) || (this.DataModule == null))
      {
        return;
      }

      #region Setup Webbrowser

      // Save script to temporary file
      this.filenameHtml = Path.GetTempFileName();
      this.filenameJS = Path.GetTempFileName();

      // If the embedded script is missing, the script file stays as the empty temporary file, and
      // the page references it anyway.
      if (this.GetType().Assembly.GetManifestResourceInfo("LANVOLIA.Client.V2.JavaScript.GeoIPMap_V3.js") != null)
      {        
        Stream stream = this.GetType().Assembly.GetManifestResourceStream("LANVOLIA.Client.V2.JavaScript.GeoIPMap_V3.js");
        Byte[] byteArray = new Byte[stream.Length];

        stream.Read(byteArray, 0, (int)stream.Length);
        stream.Close();
        
        File.WriteAllBytes(this.filenameJS, byteArray);
      }

      // The page is assembled with string.Format, so literal CSS braces are doubled. Placeholder
      // {0} is the script file path, and the body's onload calls CreateMap.
      this.WB_Main.ScriptErrorsSuppressed = true;

      // Based on: https://developers.google.com/maps/documentation/javascript/markers#icons
      string html = string.Format(@"<html>
            <head>
              <script type=""text/javascript"" src=""http://maps.googleapis.com/maps/api/js?key=YOUR_GOOGLE_MAPS_API_KEY&sensor=false""></script>
              <script type=""text/javascript"" src=""file://{0}""></script>
              <style type=""text/css"">    
                table
                {{
                  color: #39648F;
                  font-family: Microsoft YaHei, Segoe UI, Tahoma, Arial;
                  font-size: 9pt;
                }}
    
                a
                {{
                  color: #39648F;
                  font-family: Microsoft YaHei, Segoe UI, Tahoma, Arial;
                  font-size: 9pt;
                  font-weight: bold;
                  text-decoration: none;
                }}
    
                a:hover
                {{
                  text-decoration: underline;
                }}
              </style>
            </head>
            <body onload=""CreateMap()"" topmargin=""0"" rightmargin=""0"" bottommargin=""0"" leftmargin=""0"">
              <div id=""map_canvas"" style=""width: 100%; height: 100%""></div>
            </body>
          </html>", filenameJS);

      File.WriteAllText(this.filenameHtml, html);

      // Navigation leads to WB_Main_DocumentCompleted, which starts the load polling.
      this.WB_Main.Url = new Uri(string.Format("file://{0}", this.filenameHtml));

    #endregion
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      // Makes the page's CheckResize function adapt the map to the new size. This is skipped
      // before the page reports itself loaded.
      if (this.loadingCompleted)
      {
        this.WB_Main.Document.InvokeScript("CheckResize");
      }
    }

    private void CtlGeoIPMap_MouseWheel(object sender, MouseEventArgs e)
    {
      if (!this.loadingCompleted)
      {
        return;
      }
                  
      // A positive wheel delta zooms in and a negative one zooms out. A delta of zero does
      // nothing.
      if (e.Delta > 0)
      {
        this.WB_Main.Document.InvokeScript("ZoomIn");
      }
      else if (e.Delta < 0)
      {
        this.WB_Main.Document.InvokeScript("ZoomOut");
      }
    }

    private void LoadCustomerUserDetails(Uri url)
    {
      // Splitting AbsoluteUri on '/' yields the scheme at index 0, an empty piece at 1 and the
      // host at 2. Latitude is at index 3, longitude at 4, and customer/user entries start at
      // index 5.
      string[] urlSegments = url.AbsoluteUri.Split('/');

      // Are there details?
      if (urlSegments.Length < 5)
      {
        return;
      }

      // Get x and y (the page writes them with a decimal point, whatever the culture)
      float lat = Convert.ToSingle(urlSegments[3], System.Globalization.CultureInfo.InvariantCulture);
      float lng = Convert.ToSingle(urlSegments[4], System.Globalization.CultureInfo.InvariantCulture);

      // Create text      
      StringBuilder content = new StringBuilder();

      List<CustomerUserLocationEntry> details = new List<CustomerUserLocationEntry>();

      if (this.UpdateProgressBarEvent != null)
      {
        // UpdateProgressBarEvent is raised in order: first with Length - 4, then with null once
        // per loop pass, and finally with 0 after the details are raised.
        this.UpdateProgressBarEvent(urlSegments.Length - 4);
      }

      // For each customer/user combination
      for (int index = 5; index < urlSegments.Length; index++)
      {
        if (this.UpdateProgressBarEvent != null)
        {
          this.UpdateProgressBarEvent(null);
        }

        // Ignore empty entries (last entry is always empty)
        if (string.IsNullOrWhiteSpace(urlSegments[index]))
        {
          continue;
        }

        // Get values
        string[] callSegments = urlSegments[index].Split(',');

        // Get values
        int customerID = Convert.ToInt32(callSegments[0]);
        string userNumber = callSegments[1];
        short userClientType = Convert.ToInt16(callSegments[2]);

        // Add details
        details.AddRange(this.DataModule.Functions.Kundenverwaltung.GEOStatistic.GetFunctionCallLocationCustomerUsers(customerID, userNumber, userClientType, this.FunctionID, this.DateFrom, this.DateTo, this.CustomerNumber, lat, lng));
      }

      // Raise details loaded event
      if (this.DetailsLoadedEvent != null)
      {
        this.DetailsLoadedEvent(details);
      }

      // Reset progress bar
      if (this.UpdateProgressBarEvent != null)
      {
        this.UpdateProgressBarEvent(0);
      }
    }

    private void Tim_Loading_Tick(object sender, EventArgs e)
    {
      // The timer is stopped while the check runs and restarted at the end unless the page is
      // loaded. This gives a poll at the timer's interval (100 ms by default, since none is set
      // here) until IsLoaded returns true.
      this.Tim_Loading.Enabled = false;

      // Check document state
      if (this.WB_Main.Document != null)
      {        
        bool result = false;

        try
        {
          // If the call throws, or the result cannot be cast to bool, result stays false and
          // polling continues.
          result = (bool) this.WB_Main.Document.InvokeScript("IsLoaded");
        }
        catch
        {          
        }

        if (result)
        {
          this.loadingCompleted = true;

          // Raise loading completed event
          if (this.LoadingCompleted != null)
          {
            this.LoadingCompleted();
          }
          
          return;
        }
      }

      this.Tim_Loading.Enabled = true;
    }

    private void WB_Main_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      // The page uses these navigations as a signal, not as real page loads. Cancelling keeps the
      // map page displayed after the details have been loaded.
      if (e.Url.AbsoluteUri.Contains("mdmlatnlng"))
      {
        this.LoadCustomerUserDetails(e.Url);

        e.Cancel = true;
      }
    }

    private void WB_Main_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      // The timer is created disabled in InitializeComponent and is started only here, so polling
      // begins after the first document completes.
      this.Tim_Loading.Enabled = true;

      // Delete temorary script
      try
      {
        if (File.Exists(this.filenameHtml))
        {
          File.Delete(this.filenameHtml);
        }
      }
      catch
      {        
      }

      try
      {
        if (File.Exists(this.filenameJS))
        {
          File.Delete(this.filenameJS);
        }
      }
      catch
      {        
      }
    }

    #endregion
    
    #region Nested Classes

    /// <summary>
    /// Holds the temporary image paths and the page-side image objects that AddMarker passes to the
    /// page's AddMarker function.
    /// </summary>
    public class MapIcon
    {
      #region Properties

      public Color Color
      {
        get;
        set;
      }
      
      internal string FileName
      {
        get;
        set;
      }

      internal string FileNameShadow
      {
        get;
        set;
      }

      internal object Icon
      {
        get;
        set;
      }

      internal object Shadow
      {
        get;
        set;
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// Deletes both image files and clears all references. Delete failures are ignored, and later
      /// calls find nulls and do nothing.
      /// </summary>
      public void Delete()
      {
        // Delete files
        try
        {
          if (this.FileName != null && File.Exists(this.FileName))
          {
            File.Delete(this.FileName);
          }
        }
        catch
        {          
        }
        
        try
        {
          if (this.FileNameShadow != null && File.Exists(this.FileNameShadow))
          {
            File.Delete(this.FileNameShadow);
          }
        }
        catch
        {          
        }

        // Reset properties
        this.FileName = null;
        this.FileNameShadow = null;

        this.Icon = null;
        this.Shadow = null;
      }

      #endregion
    }

    #endregion

    #region Region Component Designer generated code
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // components holds Tim_Loading. WB_Main is disposed by the base Control as one of its child
      // controls.
      if( disposing && (this.components != null) )
        this.components.Dispose();
      base.Dispose( disposing );
    }

    #region Code generated by the Component Designer

    /// <summary>
    /// Tim_Loading is left disabled here. WB_Main_DocumentCompleted is the only place that starts
    /// it.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.WB_Main = new System.Windows.Forms.WebBrowser();
      this.Tim_Loading = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // WB_Main
      // 
      this.WB_Main.SuspendLayout();
      this.WB_Main.AllowNavigation = false;
      this.WB_Main.AllowWebBrowserDrop = false;
      this.WB_Main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.WB_Main.IsWebBrowserContextMenuEnabled = false;
      this.WB_Main.Location = new System.Drawing.Point(0, 0);
      this.WB_Main.MinimumSize = new System.Drawing.Size(20, 20);
      this.WB_Main.Name = "WB_Main";
      this.WB_Main.ScrollBarsEnabled = false;
      this.WB_Main.Size = new System.Drawing.Size(150, 150);
      this.WB_Main.TabIndex = 0;
      this.WB_Main.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WB_Main_DocumentCompleted);
      // 
      // Tim_Loading
      // 
      this.Tim_Loading.Tick += new System.EventHandler(this.Tim_Loading_Tick);
      // 
      // CtlGeoIPMap
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.WB_Main);
      this.Name = "CtlGeoIPMap";
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CtlGeoIPMap_MouseWheel);
      this.WB_Main.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion



    #endregion
  }
}
