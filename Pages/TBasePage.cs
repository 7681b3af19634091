/*
 * Base user control for pages, adding keyboard shortcuts, focus memory and disposal that
 * subclasses can veto. A host forwards key presses through RaiseOnKeyDown, which turns Ctrl+S into
 * Aceptar when EnableControlS is set and F5 into Actualizar, and passes other keys to normal
 * KeyDown handling. RememberActiveControl and SetFocus work as a pair to restore focus. Subclasses
 * override CanDisposed to block Dispose and, through it, Cerrar.
 */
using System;
using System.Windows.Forms;

namespace fentaNix.Pages
{
    public class TBasePage : UserControl
    {
        public Boolean AutoSelect;
        public Boolean ShowHidePageWhenDispose;
        public Boolean EnableControlS;
        public Control FirstActiveControl;
        public Control LastActiveControl;

        public TBasePage() {
            // The Selectable style lets the page itself take focus, which SetFocus falls back on.
            SetStyle( ControlStyles.Selectable, true );
            TabStop = false;
            FirstActiveControl = null;
            LastActiveControl  = null;
            AutoSelect = true;
            ShowHidePageWhenDispose = true;
            EnableControlS = false;
        }
        public void RememberActiveControl() {
            LastActiveControl = ActiveControl;
        }
        protected override void Dispose( Boolean disposing ) {
            // When CanDisposed returns false, the base dispose is skipped and the page stays
            // alive. The IsDisposed check stops a second dispose.
            if ( !IsDisposed && CanDisposed() ) {
                base.Dispose( disposing );
            }
        }
        protected virtual Boolean CanDisposed() {
            return true;
        }
        public TBasePageContainer GetContainer() {
            TBasePageContainer result = null;
            if ( Parent != null ) {
                // The result is null when the parent is not a TBasePageContainer.
                result = Parent as TBasePageContainer;
            }
            return result;
        }
        public virtual void Actualizar() {
        }
        public virtual void Cerrar() {
            Dispose();
        }
        protected virtual void Aceptar() {
        }
        public void RaiseOnKeyDown( KeyEventArgs e ) {
            switch ( e.KeyCode ) {
                case Keys.S:
                    // S is consumed here even without Ctrl or with EnableControlS off, so it never
                    // reaches OnKeyDown.
                    if ( EnableControlS && e.Control ) {
                        Aceptar();
                    }
                    return;
                case Keys.F5:
                    Actualizar();
                    return;
                default:
                    break;
            }
            OnKeyDown( e );
        }
        protected override void OnMouseDown( MouseEventArgs e ) {
            // Clicking focuses the page only when TabStop is on, and the constructor turns it off.
            if ( TabStop ) {
                Focus();
            }
        }
        public void SetFocus() {
            // Focus goes to the remembered control first, then to FirstActiveControl, and finally
            // to the page itself.
            if ( LastActiveControl != null ) {
                LastActiveControl.Focus();
            }
            else if ( FirstActiveControl != null ) {
                FirstActiveControl.Focus();
            }
            else {
                Focus();
            }
        }
    }
}
