/*
 * Declares ParticleHit, whose untyped ArrayList requires callers and handlers to agree on element
 * order.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;




public delegate void ParticleHit(ArrayList parameters);
