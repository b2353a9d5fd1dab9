/* Stand-in for the Windows calls the forms import from kernel32.dll and user32.dll, which do
   not exist under Mono. src/App.config maps both dlls here. There is no speaker to beep and no
   Windows window manager to hand a caption drag to, so each call returns at once. */
int Beep(int freq, int duration) { return 1; }

int ReleaseCapture(void) { return 1; }

int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
