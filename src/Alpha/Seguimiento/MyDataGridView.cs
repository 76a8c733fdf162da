/*
 * Grid that claims Enter and Escape as input keys, so they reach the grid's own key handling
 * instead of a form's accept or cancel button.
 */
using System.Windows.Forms;


namespace Alpha.Seguimiento
{
    public class MyDataGridView : DataGridView
    {
        /// <summary>  
        /// Basically we capture Enter keydown here   
        /// </summary> 
        protected override bool IsInputKey(Keys keyData)
        {           
                    // All other keys fall through to the base rule.
                    if (keyData == Keys.Return)
                    {
                        return true;
                    }
             else
                 if (keyData == Keys.Escape)
                        {
                            return true;
                        }
             else
                            return base.IsInputKey(keyData);            
        }
    }
}
