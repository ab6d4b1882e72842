/* Stand-in for user32.dll under Mono (no such library here): the two calls Form1 declares for
   dragging the borderless window. Nothing is moved; each returns what Windows returns when the
   call does nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
