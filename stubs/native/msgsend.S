/*
 * Stand-in for the message entry points of the Objective-C runtime: objc_msgSend, objc_msgSendSuper,
 * objc_msgSend_stret and objc_msgSendSuper_stret. Each saves every argument register, asks
 * objcstub_lookup for the IMP, restores the registers and jumps to the IMP, which so sees the
 * caller's arguments untouched. The _stret forms take the result's address first; the Super forms
 * take a pointer to {receiver, class} and hand the record's receiver to the IMP as self.
 */

#if defined(__x86_64__)

.macro MSGSEND name, form, stret, super
	.globl \name
	.type \name, @function
\name:
	push %rbp
	mov %rsp, %rbp
	sub $192, %rsp
	mov %rdi, 0(%rsp)
	mov %rsi, 8(%rsp)
	mov %rdx, 16(%rsp)
	mov %rcx, 24(%rsp)
	mov %r8, 32(%rsp)
	mov %r9, 40(%rsp)
	mov %rax, 48(%rsp)
	movdqa %xmm0, 64(%rsp)
	movdqa %xmm1, 80(%rsp)
	movdqa %xmm2, 96(%rsp)
	movdqa %xmm3, 112(%rsp)
	movdqa %xmm4, 128(%rsp)
	movdqa %xmm5, 144(%rsp)
	movdqa %xmm6, 160(%rsp)
	movdqa %xmm7, 176(%rsp)
.if \stret
	mov %rsi, %rdi
	mov %rdx, %rsi
.endif
	mov $\form, %edx
	mov objcstub_lookup@GOTPCREL(%rip), %r11
	call *(%r11)
	mov %rax, %r11
	mov 0(%rsp), %rdi
	mov 8(%rsp), %rsi
	mov 16(%rsp), %rdx
	mov 24(%rsp), %rcx
	mov 32(%rsp), %r8
	mov 40(%rsp), %r9
	mov 48(%rsp), %rax
	movdqa 64(%rsp), %xmm0
	movdqa 80(%rsp), %xmm1
	movdqa 96(%rsp), %xmm2
	movdqa 112(%rsp), %xmm3
	movdqa 128(%rsp), %xmm4
	movdqa 144(%rsp), %xmm5
	movdqa 160(%rsp), %xmm6
	movdqa 176(%rsp), %xmm7
	leave
.if \super
.if \stret
	mov (%rsi), %rsi
.else
	mov (%rdi), %rdi
.endif
.endif
	jmp *%r11
	.size \name, . - \name
.endm

#elif defined(__aarch64__)

.macro MSGSEND name, form, stret, super
	.globl \name
	.type \name, %function
\name:
	stp x29, x30, [sp, #-224]!
	mov x29, sp
	stp x0, x1, [sp, #16]
	stp x2, x3, [sp, #32]
	stp x4, x5, [sp, #48]
	stp x6, x7, [sp, #64]
	str x8, [sp, #80]
	stp q0, q1, [sp, #96]
	stp q2, q3, [sp, #128]
	stp q4, q5, [sp, #160]
	stp q6, q7, [sp, #192]
.if \stret
	mov x0, x1
	mov x1, x2
.endif
	mov w2, #\form
	adrp x16, :got:objcstub_lookup
	ldr x16, [x16, #:got_lo12:objcstub_lookup]
	ldr x16, [x16]
	blr x16
	mov x17, x0
	ldp x0, x1, [sp, #16]
	ldp x2, x3, [sp, #32]
	ldp x4, x5, [sp, #48]
	ldp x6, x7, [sp, #64]
	ldr x8, [sp, #80]
	ldp q0, q1, [sp, #96]
	ldp q2, q3, [sp, #128]
	ldp q4, q5, [sp, #160]
	ldp q6, q7, [sp, #192]
	ldp x29, x30, [sp], #224
.if \super
.if \stret
	ldr x1, [x1]
.else
	ldr x0, [x0]
.endif
.endif
	br x17
	.size \name, . - \name
.endm

#else
#error "the stand-in libobjc supports x86_64 and aarch64"
#endif

	.text
MSGSEND objc_msgSend, 0, 0, 0
MSGSEND objc_msgSendSuper, 1, 0, 1
MSGSEND objc_msgSend_stret, 2, 1, 0
MSGSEND objc_msgSendSuper_stret, 3, 1, 1

	.section .note.GNU-stack, "", %progbits
