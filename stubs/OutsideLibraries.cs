// Stand-ins for two outside libraries that the cloud server window imports and no package serves
// here (neither is that library): the object storage client (Aliyun.OSS) and the Chinese
// character library (ChnCharInfo). Nothing of them is used by the window itself; the picture
// uploads go through RDS.OSS_Upload.
namespace Aliyun.OSS { }

namespace ChnCharInfo { }
