/*
 * Stand-in for the FlexNet activation wrapper CWFNPActWrapper.dll, a licence server's client,
 * which cannot be had here. It always refuses: every activation, return and request call reports
 * a nonzero code and a message through the callback and returns false or no string. It holds no
 * valid activations and no key, and it connects to the test server, never to production.
 * The build compiles it with gcc into libCWFNPActWrapper.so; GarbeRix.dll.config maps the
 * library's name to it under Mono.
 */
#include <stdbool.h>
#include <stddef.h>

typedef void (*ResponseDelegate)(int errCode, const char *message);

enum { REFUSED = 7 };

static void refuse(ResponseDelegate response, const char *message)
{
    if (response)
        response(REFUSED, message);
}

#define REFUSE(message) refuse(response, message " refused: the stand-in licence server grants nothing")

void *CreateManualRequest(bool isServer, int type, char *activationId, char *productName, char *userName, char *email, ResponseDelegate response)
{ REFUSE("CreateManualRequest"); return NULL; }

bool ProcessManualResponse(bool isServer, char *responsePath, ResponseDelegate response)
{ REFUSE("ProcessManualResponse"); return false; }

bool OnlineActivation(bool isServer, char *activationId, char *userName, char *email, ResponseDelegate response)
{ REFUSE("OnlineActivation"); return false; }

bool OnlineReturn(bool isServer, char *productId, char *activationId, ResponseDelegate response)
{ REFUSE("OnlineReturn"); return false; }

bool IsTSForEntIDPresentAndValid(bool isServer, char *entitlement, char *productName)
{ return false; }

void *ManualDeactivation(bool isServer, char *activationId, char *productName, char *userName, char *email, ResponseDelegate response)
{ REFUSE("ManualDeactivation"); return NULL; }

void *ManualReactivation(bool isServer, char **activationIds, int count, char *userName, char *email, ResponseDelegate response)
{ REFUSE("ManualReactivation"); return NULL; }

void *CompositeManualActivation(bool isServer, char **activationIds, int count, char *userName, char *email, ResponseDelegate response)
{ REFUSE("CompositeManualActivation"); return NULL; }

void *CompositeManualReturn(bool isServer, char **activationIds, int count, char *userName, char *email, ResponseDelegate response)
{ REFUSE("CompositeManualReturn"); return NULL; }

bool CompositeProcessOnline(bool isServer, char **activationIds, int count, char *userName, char *email, int type, ResponseDelegate response)
{ REFUSE("CompositeProcessOnline"); return false; }

/* No valid activations: no list, and nothing to tell of any activation ID or product. */
void *GetAllValidActivations(bool isServer) { return NULL; }
void *GetExpiryDateForActivation(bool isServer, char *activationId) { return NULL; }
void *GetProductNameFromActivation(bool isServer, char *activationId) { return NULL; }
void *GetUspMaintenanceDate(bool isServer, char *activationId) { return NULL; }
void *GetActivcationIdForGivenProduct(bool isServer, char *productId) { return NULL; }
int GetActivationIDState(bool isServer, char *activationId) { return 0; }

bool ConnectToProductionServer(bool isServer) { return false; }

/* No key. */
void *GetKeyName(void) { return NULL; }
void *GetKeyVal(void) { return NULL; }
void *GetKeyName1(void) { return NULL; }
void *GetKeyVal1(void) { return NULL; }
