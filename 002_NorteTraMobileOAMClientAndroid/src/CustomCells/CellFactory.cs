/*
 * Turns a form field into its Android list cell. Three static maps, keyed by the field's exact
 * runtime type, give the id of the layout's root view, the layout to inflate and the cell class.
 * GetCell uses them to reuse or inflate a view and then builds the cell by reflection. The other
 * helpers tint drawables and bitmaps with branding colors. Tinted bitmaps are cached per asset
 * path in static state shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using Android.Views;
using Android.Widget;
using Android.App;
using NorteTra.MobileOAM.Client.Services;
using Android.Graphics;
using Android.Content;
using Android.Graphics.Drawables;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    /// <summary>
    /// Helps create the proper kind of cell in the ListView's GetView
    /// </summary>
    internal static class CellFactory {
        /// <summary>
        /// FormFieldLink and FormFieldAppLink share the LinkCell layout and root id but map to
        /// different cell classes, so a view inflated for one can be reused by the other.
        /// </summary>
        static CellFactory ()
        {
            //Create the resource map
            _cellResourceIdMap = new Dictionary<Type,int> () {
                {typeof(FormFieldBool), Resource.Id.BoolCellViewId},
                {typeof(FormFieldButton), Resource.Id.ButtonCellViewId},
                {typeof(FormFieldCheck), Resource.Id.CheckCellViewId},
                {typeof(FormFieldDate), Resource.Id.DateCellViewId},
                {typeof(FormFieldInformation), Resource.Id.InformationCellViewId},
                {typeof(FormFieldHTML), Resource.Id.HTMLCellViewId},
                {typeof(FormFieldInfoTile), Resource.Id.InfoTileCellViewId},
                {typeof(FormFieldInteger), Resource.Id.IntegerCellViewId},
                {typeof(FormFieldLink), Resource.Id.LinkCellViewId},
                {typeof(FormFieldAppLink), Resource.Id.LinkCellViewId},
                {typeof(FormFieldMoney), Resource.Id.MoneyCellViewId},
                {typeof(FormFieldText), Resource.Id.TextCellViewId},
                {typeof(FormFieldPicker), Resource.Id.PickerDialogCellViewId},
                {typeof(FormFieldTotal), Resource.Id.TotalCellViewId}
            };
            
            //Create the layout map
            _cellLayoutIdMap = new Dictionary<Type,int> {
                {typeof(FormFieldBool), Resource.Layout.BoolCell},
                {typeof(FormFieldButton), Resource.Layout.ButtonCell},
                {typeof(FormFieldCheck), Resource.Layout.CheckCell},
                {typeof(FormFieldDate), Resource.Layout.DateCell},
                {typeof(FormFieldInformation), Resource.Layout.InformationCell},
                {typeof(FormFieldHTML), Resource.Layout.HTMLCell},
                {typeof(FormFieldInfoTile), Resource.Layout.InfoTileCell},
                {typeof(FormFieldInteger), Resource.Layout.IntegerCell},
                {typeof(FormFieldLink), Resource.Layout.LinkCell},
                {typeof(FormFieldAppLink), Resource.Layout.LinkCell},
                {typeof(FormFieldMoney), Resource.Layout.MoneyCell},
                {typeof(FormFieldText), Resource.Layout.TextCell},
                {typeof(FormFieldPicker), Resource.Layout.PickerDialogCell},
                {typeof(FormFieldTotal), Resource.Layout.TotalCell}
            };
            
            //Create the class map
            _cellTypeMap = new Dictionary<Type, Type> {
                {typeof(FormFieldBool), typeof(BoolCell)},
                {typeof(FormFieldButton), typeof(ButtonCell)},
                {typeof(FormFieldCheck), typeof(CheckCell)},
                {typeof(FormFieldDate), typeof(DateCell)},
                {typeof(FormFieldInformation), typeof(InformationCell)},
                {typeof(FormFieldHTML), typeof(HTMLCell)},
                {typeof(FormFieldInfoTile), typeof(InfoTileCell)},
                {typeof(FormFieldInteger), typeof(IntegerCell)},
                {typeof(FormFieldLink), typeof(LinkCell)},
                {typeof(FormFieldAppLink), typeof(ExternalAppLinkCell)},
                {typeof(FormFieldMoney), typeof(MoneyCell)},
                {typeof(FormFieldText), typeof(TextCell)},
                {typeof(FormFieldPicker), typeof(PickerDialogCell)},
                {typeof(FormFieldTotal), typeof(TotalCell)}
            };

            // Filled by CopyBitmapAndApplyBrandColor; nothing in this class removes entries, so
            // cached bitmaps live as long as the class.
            _coloredBitmaps = new Dictionary<string, Bitmap> ();
        }

        /// <summary>
        /// Provides and ICustomCell associated with the FormField and its corresponding view from the ListView.
        /// This will inflate a new view if one has not been created for this ListView yet.
        /// </summary>
        /// <returns>ICustomCell associated with the given FormField and its corresponding view.</returns>
        /// <param name="field">FormField which will be associated with this view</param>
        /// <param name="convertView">View recycled from the ListView. Will be passed in to be inflated if it has not been created.</param>
        /// <param name="parent">Parent view.</param>
        /// <param name="context">Activity context. Used to inflate the view when convertView is null.</param>
        public static ICustomCell GetCell(BaseFormField field, View convertView, ViewGroup parent, Activity context) {
            // Lookups use the exact runtime type, so a type absent from the maps, including a
            // subclass of a mapped type, throws KeyNotFoundException.
            var fieldType = field.GetType ();
            //Get the class from the resource map
            var cellType = _cellTypeMap [fieldType];

            // Make sure convertViews are the right type of view.
            if (convertView == null || !(convertView.Id == _cellResourceIdMap [fieldType])) {
                //Inflate the view
                var layoutId = _cellLayoutIdMap [fieldType];
                // A recycled view is kept only if its id equals the root id for this field type,
                // which relies on each layout's root view carrying that id. For example, a
                // recycled TextCellViewId view offered for a FormFieldBool is replaced by a newly
                // inflated BoolCell layout. Passing false leaves attaching the view to the
                // ListView.
                convertView = context.LayoutInflater.Inflate (layoutId, parent, false);
            }
            
            //Creare the type and set its view
            var cell = Activator.CreateInstance (cellType, field, convertView);
            // CreateInstance calls the cell's two-argument constructor with the field and view;
            // the cell constructors shown take (BaseFormField, View) and throw on a mismatched
            // field type.
            if (cell is ICustomCell) {
                return cell as ICustomCell;
            } else {
                throw new Exception ("Invalid cell creation.");
            }
        }

        /// <summary>
        /// Multiplies the drawable's pixels by the branding SecondaryColor in place and returns the
        /// same instance.
        /// </summary>
        public static Drawable ColorDrawableWithBrand (Drawable drawable)
        {
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> ();
            drawable.SetColorFilter (ColorFromBranding (brandingService.SecondaryColor), PorterDuff.Mode.Multiply);
            return drawable;
        }

        /// <summary>
        /// Same as ColorDrawableWithBrand, but multiplies by TertiaryColor.
        /// </summary>
        public static Drawable ColorDrawableWithBrandSecondary (Drawable drawable)
        {
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> ();
            drawable.SetColorFilter (ColorFromBranding (brandingService.TertiaryColor), PorterDuff.Mode.Multiply);
            return drawable;
        }

        public static Color ColorFromBranding (BrandingColor brandingColor)
        {
            // Builds an opaque color from the three components. Under Multiply, white pixels take
            // the brand color and black stays black; for example, grey (128,128,128) times
            // (0,128,255) gives about (0,64,128).
            return new Color ((int)brandingColor.R, (int)brandingColor.G, (int)brandingColor.B);
        }

        /// <summary>
        /// Returns an asset bitmap tinted with SecondaryColor, cached by asset path. Because the
        /// key is the path alone, the tint is whatever was in effect at the first call for that
        /// path. Every caller receives the same Bitmap instance, so callers must not recycle or
        /// change it.
        /// </summary>
        public static Bitmap CopyBitmapAndApplyBrandColor (View view, string assetPath)
        {
            if (_coloredBitmaps.ContainsKey (assetPath)) {
                return _coloredBitmaps [assetPath];
            }

            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> ();

            Bitmap originalBitmap = BitmapFactory.DecodeStream (view.Context.Assets.Open (assetPath));
            // A blank ARGB_8888 bitmap of the same size; multiplying with an opaque color keeps
            // each pixel's alpha, so transparent areas stay transparent.
            Bitmap outputBitmap = Bitmap.CreateBitmap (originalBitmap.Width,
                                                      originalBitmap.Height,
                                                      Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas (outputBitmap);
            Paint paint = new Paint ();

            paint.SetColorFilter (new PorterDuffColorFilter (ColorFromBranding (brandingService.SecondaryColor), PorterDuff.Mode.Multiply));
            canvas.DrawBitmap (originalBitmap, 0f, 0f, paint);

            // The decoded original is not needed after drawing, so its pixel memory is released
            // and only the tinted copy is kept.
            originalBitmap.Recycle ();
            _coloredBitmaps.Add (assetPath, outputBitmap);

            return outputBitmap;
        }

        #region Private 

        /// <summary>
        /// Maps a field type to the id of its layout's root view, used to test whether a recycled
        /// view fits.
        /// </summary>
        private static Dictionary<Type, int> _cellResourceIdMap;
        private static Dictionary<Type, int> _cellLayoutIdMap;
        private static Dictionary<Type, Type> _cellTypeMap;
        private static Dictionary<string, Bitmap> _coloredBitmaps;

        #endregion
    }
}
