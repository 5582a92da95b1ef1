/* Stand-in for the maker's licence library acFilechk2.dll (a licence server's client), called by
 * 006_Cyritra/src/acFilechkCSharp.cs. It always refuses: each function writes a non-zero code and
 * a short message into the acStatus it is given and returns non-zero. Built as libacFilechk2.so,
 * which Mono finds for "acFilechk2.dll". */
#include <stdint.h>

#define ACFILECHK_REFUSED 1

/* The layout acStatus declares: sequential, Pack 8, UTF-16 fixed buffers, ints, 4-byte BOOLs. */
#pragma pack(push, 8)
typedef struct acStatus
{
	uint16_t message[10240];
	uint16_t computerID[10240];
	uint16_t activationCode[10240];
	uint16_t ticket[10240];
	uint16_t runtimelogfile[261];
	int32_t code;
	int32_t authorizedProduct;
	int32_t evaluationDaysLeft;
	int32_t evaluationDaysTotal;
	int32_t expiredConverter;
	int32_t expiredCreator;
	int32_t expiredPDFTools;
	int32_t demo;
	int32_t log;
	void *hWnd;
} acStatus;
#pragma pack(pop)

static const char refusal[] = "No licence: the licence server is not available on this machine.";

static int refuse(acStatus *status)
{
	int i;

	if (status == 0)
		return ACFILECHK_REFUSED;
	for (i = 0; refusal[i] != 0; i++)
		status->message[i] = (uint16_t)refusal[i];
	status->message[i] = 0;
	status->code = ACFILECHK_REFUSED;
	return ACFILECHK_REFUSED;
}

int GetComputerID(acStatus *status, uint16_t *computerID)
{
	return refuse(status);
}

int ActivateLicense(acStatus *status, const uint16_t *license, int product)
{
	return refuse(status);
}

int ReturnLicense(acStatus *status, const uint16_t *license, int product)
{
	return refuse(status);
}

int ValidateLicense(acStatus *status, int product)
{
	return refuse(status);
}

int ShowLicenseDlg(acStatus *status, int product, const uint16_t *activationCode,
                   const uint16_t *computerID, void *hWndParent, const uint16_t *printerName)
{
	return refuse(status);
}
