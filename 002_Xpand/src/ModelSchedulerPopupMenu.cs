/*
 * Describes one popup menu as a model node. It stores a menu id, alignment, view type, enable,
 * visibility, group and hot-key flags, a caption and a shortcut, all through GetValue and
 * SetValue. Menus exposes only a getter. GetMenusCalculator and its static twin obtain a menu-name
 * sequence by handing this node to ModelSchedulerPopupMenuDomainLogic.Get_Menus. The static form
 * accepts any ModelNode and casts it to this class before delegating.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils.Menu;
using Xpand.ExpressApp.Scheduler.Model;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelSchedulerPopupMenu : ModelNode, IModelSchedulerPopupMenu {
    public string MenuId {
        // MenuId is a plain string stored under the key MenuId, and the shown code applies no
        // format check to it.
        get { return GetValue<string>("MenuId"); }
        set { SetValue("MenuId", value); }
    }

    public IEnumerable<string> Menus {
        // Menus has no setter, so code outside the class cannot assign a sequence through this
        // property.
        get { return GetValue<IEnumerable<string>>("Menus"); }
    }

    public ContentAlignment? Alignment {
        get { return GetValue<ContentAlignment?>("Alignment"); }
        set { SetValue("Alignment", value); }
    }

    /// <summary>
    /// MenuViewType and Alignment are nullable, so null is kept apart from every member of their
    /// enums.
    /// </summary>
    public MenuViewType? MenuViewType {
        get { return GetValue<MenuViewType?>("MenuViewType"); }
        set { SetValue("MenuViewType", value); }
    }

    [Description("Gets or sets whether the ampersand ('&amp;') character, when it is found in the item's DXMenuItem.Caption, acts as a shortcut prefix, or it is displayed as is.")]
    public bool? ShowHotKeyPrefix {
        get { return GetValue<bool?>("ShowHotKeyPrefix"); }
        set { SetValue("ShowHotKeyPrefix", value); }
    }

    [Description("Gets or sets whether the menu item is enabled.")]
    public bool? Enabled {
        get { return GetValue<bool?>("Enabled"); }
        set { SetValue("Enabled", value); }
    }

    [Description("Gets or sets whether the menu item is visible.")]
    public bool? Visible {
        get { return GetValue<bool?>("Visible"); }
        set { SetValue("Visible", value); }
    }

    [Description("Gets or sets whether the current menu item starts a group.")]
    public bool? BeginGroup {
        get { return GetValue<bool?>("BeginGroup"); }
        set { SetValue("BeginGroup", value); }
    }


    #region Implemantation
    [Description("Specifies the text displayed within the menu item.")]
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }

    [Description("Gets or sets a shortcut displayed within the menu item")]
    public Shortcut? Shortcut {
        // Because Shortcut is nullable, null stays distinct from any Shortcut value, including
        // Shortcut.None.
        get { return GetValue<Shortcut?>("Shortcut"); }
        set { SetValue("Shortcut", value); }
    }
    #endregion

    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        // Only NodeEnabled is declared with a default (true); the bool? flags above declare none.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    /// <summary>
    /// A new ModelSchedulerPopupMenuDomainLogic instance is created for each node when the node is
    /// constructed.
    /// </summary>
    ModelSchedulerPopupMenuDomainLogic logic_Xpand_ExpressApp_Scheduler_Model_ModelSchedulerPopupMenuDomainLogic = new ModelSchedulerPopupMenuDomainLogic();

    public ModelSchedulerPopupMenu(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelSchedulerPopupMenu_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelSchedulerPopupMenu(nodeInfo, nodeId);
    }
    /// <summary>
    /// Passes this node to the static Get_Menus.
    /// </summary>
    public IEnumerable<string> GetMenusCalculator() {
        // Returns whatever Get_Menus produces for this node, without caching, so each call runs
        // Get_Menus again.
        return ModelSchedulerPopupMenuDomainLogic.Get_Menus(this);
    }
    public static object GetStaticMenusCalculator(ModelNode node) {
        // Casts the node to ModelSchedulerPopupMenu before delegating. Any other node type throws
        // InvalidCastException, and a null node fails with NullReferenceException. The return type
        // is object, so the sequence comes back untyped.
        return ((ModelSchedulerPopupMenu)node).GetMenusCalculator();
    }

}
