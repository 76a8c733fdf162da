/*
 * Maps an integer state code to one of the bitmaps in Resources, for showing a record's status as
 * an image.
 */
using System.Drawing;

namespace Alpha.Autoarchivo
{
    public static class Helper
    {
        /// <summary>
        /// Codes 8 and 10 share the grey image. Any code without its own case falls through to the
        /// red image, which is the same one code 5 returns.
        /// </summary>
        public static Bitmap getImageFromEstado(int estado) {
            switch (estado) { 

                case 0 :
                    return Resources.blue ;
            
                case 5 :
                    return Resources.red ;

                case 7:
                    return Resources.yellow ;
                  
                case 8:
                    return Resources.grey; 

                case 10:
                    return Resources.grey; 

                case 15 :
                    return Resources.green ;
                case 19:
                    return Resources.Error19; 

                case 20:
                    return Resources.skyblue; 

                case 21 :
                    return Resources.violet; 

                case 25 :
                    return Resources.square_green; 

                case 26 :
                    return Resources.square_blue; 

                default :
                    return Resources.red;

            }

        }
    }
}
