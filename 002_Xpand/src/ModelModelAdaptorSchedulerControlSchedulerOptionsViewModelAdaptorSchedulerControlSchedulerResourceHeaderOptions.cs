/*
 * Holds the resource header options of a scheduler view as application model node values. The
 * options are the header height, caption rotation, image alignment, image size, image size mode
 * and image interpolation. Each property reads and writes through the base node's GetValue and
 * SetValue under a key equal to its name. System.Drawing supplies Size, and
 * System.Drawing.Drawing2D supplies InterpolationMode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Scheduler.Win;
using DevExpress.ExpressApp.Win;
using Xpand.Persistent.Base.ModelAdapter;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraScheduler;
using DevExpress.ExpressApp.Model.Core;

public class ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions : ModelNode, IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions, IModelNodeEnabled {
    /// <summary>
    /// Static factory that returns a new node for the given node info and id as ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions(nodeInfo, nodeId);
    }

    public ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    
    #region IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions Members

    [Description("Gets or sets the height of the resource header.")]
    public int? Height {
        // A nullable int with no range check, so zero or a negative height is stored as given.
        get { return GetValue<int?>("Height"); }
        set { SetValue("Height", value); }
    }

    [Description("Gets or sets the value indicating whether to rotate the caption's text.")]
    public bool? RotateCaption {
        get { return GetValue<bool?>("RotateCaption"); }
        set { SetValue("RotateCaption", value); }
    }

    [Description("Gets or sets the image alignment within a resource header.")]
    public HeaderImageAlign? ImageAlign {
        get { return GetValue<HeaderImageAlign?>("ImageAlign"); }
        set { SetValue("ImageAlign", value); }
    }

    [Description("Gets or sets the size of an image which is shown within a resource header.")]
    public Size ImageSize {
        // Size is a non-nullable struct here, so the getter always returns a Size rather than an
        // unset value. A caller cannot tell a stored empty size apart from one that was never set.
        get { return GetValue<Size>("ImageSize"); }
        set { SetValue("ImageSize", value); }
    }

    [Description("Gets or sets the size mode of an image which is shown within a resource header.")]
    public HeaderImageSizeMode? ImageSizeMode {
        get { return GetValue<HeaderImageSizeMode?>("ImageSizeMode"); }
        set { SetValue("ImageSizeMode", value); }
    }

    [Description("Gets or sets the algorithm used for image scaling in the headers.")]
    public InterpolationMode? ImageInterpolationMode {
        // InterpolationMode is the GDI+ enum that chooses the scaling algorithm used when a header
        // image is resized. It is nullable, so it can be left without a value.
        get { return GetValue<InterpolationMode?>("ImageInterpolationMode"); }
        set { SetValue("ImageInterpolationMode", value); }
    }

    #endregion

    #region IModelNodeEnabled Members

    /// <summary>
    /// Declares true as the default for NodeEnabled in the Activation category.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        // Read as a plain bool, so it always yields true or false.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #endregion    
}
