/* Stand-in for the two Win32 functions the code calls and Mono lacks: MulDiv of kernel32.dll
 * (PDFCreactiveDoc.Net/Net/acConversions.cs) and SendMessage of User32.dll
 * (PDFCreactiveDocPlugin_Datatract/.../Helper.cs). Built as libwin32.so; the calling assembly's
 * .config maps each DllImport to it with Mono's <dllmap>/<dllentry>. */
#include <stdint.h>

/* (number * numerator) / denominator with a 64-bit product, rounded half away from zero;
 * -1 when the denominator is 0 or the result does not fit in 32 bits. */
int MulDiv(int number, int numerator, int denominator)
{
	int64_t product = (int64_t)number * numerator;
	int64_t divisor = denominator;
	int negative = (product < 0) != (divisor < 0);
	int64_t result;

	if (denominator == 0)
		return -1;
	if (product < 0)
		product = -product;
	if (divisor < 0)
		divisor = -divisor;
	result = (product + divisor / 2) / divisor;
	if (negative)
		result = -result;
	if (result > INT32_MAX || result < INT32_MIN)
		return -1;
	return (int)result;
}

/* A Mono control has no Win32 window to take the message, so nothing is sent and 0 comes back. */
int SendMessage(void *hWnd, int wMsg, intptr_t wParam, intptr_t lParam)
{
	return 0;
}
