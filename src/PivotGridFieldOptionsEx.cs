/*
 * Extends the base pivot field options with six editing-related settings, each kept in a private
 * field that the constructor initializes. Each property setter writes its field and then calls the
 * inherited OnOptionsChanged with the matching FieldOptions member, so the handler passed to the
 * constructor learns which option changed. Five of the setters return early when the new value
 * equals the stored one, so reassigning the same value raises nothing; AllowHide notifies on every
 * assignment.
 */
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraPivotGrid {
    public class PivotGridFieldOptionsEx : PivotGridFieldOptions {
        bool readOnly;
        bool allowEdit;
        DefaultBoolean allowHide;
        PivotShowButtonModeEnum showButtonMode;
        bool showExpressionMenu;
        DefaultBoolean isFilterRadioMode;
        /// <summary>
        /// Passes the change handler, view-bag owner and object path to the base class unchanged,
        /// then sets starting values that match each property's DefaultValue attribute, e.g.
        /// allowEdit true and the three-state options DefaultBoolean.Default.
        /// </summary>
        public PivotGridFieldOptionsEx(PivotOptionsChangedEventHandler optionsChanged, DevExpress.WebUtils.IViewBagOwner viewBagOwner, string objectPath)
            : base(optionsChanged, viewBagOwner, objectPath) {
            this.readOnly = false;
            this.allowEdit = true;
            this.allowHide = DefaultBoolean.Default;
            this.showButtonMode = PivotShowButtonModeEnum.Default;
            this.showExpressionMenu = false;
            this.isFilterRadioMode = DefaultBoolean.Default;
        }
        /// <summary>
        /// The DefaultValue of false mirrors the constructor, so a designer or serializer reading
        /// the attribute treats an untouched ReadOnly as its default.
        /// </summary>
        [DefaultValue(false), DXDisplayName(typeof(DevExpress.XtraPivotGrid.ResFinder), "PropertyNamesRes", "DevExpress.XtraPivotGrid.PivotGridField.Options.ReadOnly")]
        [Description("Gets or sets whether end-users can modify cell values.")]
        [TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
        [Category("Editing"), XtraSerializableProperty()]
        public virtual bool ReadOnly {
            get { return readOnly; }
            set {
                // Equal values return here before the field is written, so setting false twice
                // raises FieldOptions.ReadOnly only once.
                if(ReadOnly == value)
                    return;
                readOnly = value;
                OnOptionsChanged(FieldOptions.ReadOnly);
            }
        }
        [Category("Editing"), DXDisplayName(typeof(DevExpress.XtraPivotGrid.ResFinder), "PropertyNamesRes", "DevExpress.XtraPivotGrid.PivotGridField.Options.AllowEdit"), TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter)), DefaultValue(true), Description("Gets or sets whether data editing is allowed for the current field."), XtraSerializableProperty()]
        public virtual bool AllowEdit {
            get { return allowEdit; }
            set {
                if(AllowEdit == value)
                    return;
                allowEdit = value;
                OnOptionsChanged(FieldOptions.AllowEdit);
            }
        }
        [DefaultValue(PivotShowButtonModeEnum.Default), XtraSerializableProperty(), Category("Editing"), DXDisplayName(typeof(DevExpress.XtraPivotGrid.ResFinder), "PropertyNamesRes", "DevExpress.XtraPivotGrid.PivotGridField.Options.ShowButtonMode"), Description("Gets or sets which cells corresponding to the current field  display editor buttons.")]
        public virtual PivotShowButtonModeEnum ShowButtonMode {
            get { return showButtonMode; }
            set {
                if(ShowButtonMode == value)
                    return;
                showButtonMode = value;
                OnOptionsChanged(FieldOptions.ShowButtonMode);
            }
        }
        /// <summary>
        /// Stored in showExpressionMenu rather than a field named after the property; the
        /// notification uses FieldOptions.ShowUnboundExpressionMenu.
        /// </summary>
        [Description("Gets or sets whether an end-user can open an Expression Editor for the current unbound field, using a context menu."), TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter)), DefaultValue(false), DXDisplayName(typeof(DevExpress.XtraPivotGrid.ResFinder), "PropertyNamesRes", "DevExpress.XtraPivotGrid.PivotGridField.Options.ShowUnboundExpressionMenu"), Category("Editing"), XtraSerializableProperty()]
        public virtual bool ShowUnboundExpressionMenu {
            get { return showExpressionMenu; }
            set {
                if(ShowUnboundExpressionMenu == value)
                    return;
                showExpressionMenu = value;
                OnOptionsChanged(FieldOptions.ShowUnboundExpressionMenu);
            }
        }
        [DefaultValue(DefaultBoolean.Default), NotifyParentProperty(true), Description("Gets or sets whether an end-user is allowed to select only a single item in the filter drop-down."), XtraSerializableProperty(), Category("Editing")]
        public virtual DefaultBoolean IsFilterRadioMode {
            get { return isFilterRadioMode; }
            set {
                // Compares against the field directly, while the other setters compare through
                // their getter; any of the three DefaultBoolean states can be stored.
                if (value == isFilterRadioMode)
                    return;
                isFilterRadioMode = value;
                OnOptionsChanged(FieldOptions.IsFilterRadioMode);
            }
        }
        [NotifyParentProperty(true), Description("Gets or sets whether or not an end-user can hide the current field."), DefaultValue(DefaultBoolean.Default), XtraSerializableProperty()]
        public virtual DefaultBoolean AllowHide {
            get { return allowHide; }
            set {
                // No equality check here: assigning Default when the field already holds Default
                // still calls OnOptionsChanged with FieldOptions.AllowHide.
                allowHide = value;
                OnOptionsChanged(FieldOptions.AllowHide);
            }
        }
    }
}
