/*
 * Shows a branded splash screen and then opens the home screen. OnCreate loads a background and a
 * logo, whose asset paths come from the branding service. The logo is drawn at three times its
 * intrinsic size. After a one-second hold, it shrinks to 0.6 scale while sliding to a fixed corner
 * spot. When that combined animation ends, the activity starts the home activity and finishes
 * itself.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Data.Branding;
using Xamarin;
using Animation = Android.Views.Animations.Animation;
using Uri = Android.Net.Uri;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Splash Activity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : Activity
    {
        private const float STARTING_SCALE_X = 1.0f;
        private const float STARTING_SCALE_Y = 1.0f;
        private const float ENDING_SCALE_X = 0.6f;
        private const float ENDING_SCALE_Y = 0.6f;
        private const float ENDING_SPOT_X = 14.0f;
        private const float ENDING_SPOT_Y = 17.0f;
        private const long LOGO_MOVE_DURATION = 1000;
        private const long SPLASH_DURATION = 1000;

        private ImageView _logoView;
        private RelativeLayout _baseView;

        /// <summary>
        /// Returns null when the asset cannot be opened or decoded, instead of throwing.
        /// </summary>
        private Bitmap GetBitmapFromAsset(string fileName)
        {
            Bitmap bitmap = null;
            try
            {
                var stream = Assets.Open(fileName);
                bitmap = BitmapFactory.DecodeStream(stream);
            }
            catch
            {
                return bitmap;
            }
            return bitmap;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _baseView = (RelativeLayout) LayoutInflater.Inflate(Resource.Layout.Splash, null, false);
            var branding = ClientBootstrapper.ResolveFromContainer<IBrandingService>();

            string backgroundFileName = branding.GetBrandedFilePath("PATH_SPLASHBACKGROUND");
            var home = Drawable.CreateFromStream(Assets.Open(backgroundFileName), backgroundFileName);
            _baseView.SetBackgroundDrawable(home);
            
            SetContentView(_baseView);
            _logoView = (ImageView)_baseView.FindViewById(Resource.Id.imageView);
            
            string logoFileName = branding.GetBrandedFilePath("PATH_SPLASHLOGO");
            var logo = Drawable.CreateFromStream(Assets.Open(logoFileName), logoFileName);
            Bitmap logoBitMap = ((BitmapDrawable)logo).Bitmap;
            // The logo is enlarged to three times its intrinsic width and height. The source
            // bitmap is recycled once the scaled copy exists.
            var scaled = new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(logoBitMap, logo.IntrinsicWidth * 3, logo.IntrinsicHeight * 3, true));            
            logoBitMap.Recycle();

            _logoView.SetImageDrawable(scaled);

            var metrics = Resources.DisplayMetrics;
            var widthInDP = ConvertPixelsToDp(metrics.WidthPixels);
            var heightInDP = metrics.HeightPixels;

            var logoHeightInDP = ConvertPixelsToDp(_logoView.Drawable.IntrinsicHeight);
            var logoWidthInDP = ConvertPixelsToDp(_logoView.Drawable.IntrinsicWidth);

            // These are the start offsets of the translation. For example, a 1080-pixel-wide
            // screen at density 3 is 360 dp wide. A 300-pixel logo is 100 dp wide, so the logo
            // starts 260 units in from the left edge.
            var destXDelta = widthInDP - logoWidthInDP;
            var destYDelta = (heightInDP/2) - (logoHeightInDP/2);

            var move = new TranslateAnimation(destXDelta, ENDING_SPOT_X, destYDelta, ENDING_SPOT_Y) 
            {                
                Duration = LOGO_MOVE_DURATION
            };

            var scale = new ScaleAnimation(STARTING_SCALE_X, ENDING_SCALE_X, STARTING_SCALE_Y, ENDING_SCALE_Y)
            {
                Duration = LOGO_MOVE_DURATION
            };

            // Passing true makes the scale and move animations share one interpolator. FillAfter
            // keeps the logo at its final size and spot. StartOffset holds the logo still for
            // SPLASH_DURATION before the LOGO_MOVE_DURATION animation runs.
            var animationSet = new AnimationSet(true);
            animationSet.AddAnimation(scale);
            animationSet.AddAnimation(move);            
            animationSet.FillAfter = true;
            animationSet.StartOffset = SPLASH_DURATION;
            animationSet.AnimationEnd += animationEnd;

            _logoView.StartAnimation(animationSet);

            OverridePendingTransition(Resource.Drawable.ActivityFadeInAnim, Resource.Drawable.ActivityFadeOutAnim);  
        }

        /// <summary>
        /// Finishing the activity after starting the home screen keeps the splash screen off the
        /// back stack.
        /// </summary>
        private void animationEnd(object sender, Animation.AnimationEndEventArgs e)
        {
            StartActivity(MainLauncherActivity.GetHomeViewType());
            Finish();
        }

        /// <summary>
        /// The division result is truncated to an integer. At density 3, both 450 and 452 pixels
        /// give 150 dp.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int) ((pixelValue)/Resources.DisplayMetrics.Density);
            return dp;
        }       
    }
}
