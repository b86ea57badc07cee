using UnityEngine;
namespace Shark
{
}
