// Stand-in of the native crate kp_token_lib: the TokenApi object that SdkManager.Tokens() hands out.
#include "kp.h"

struct TokenApi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_token_lib, tokenapi, TokenApi)
